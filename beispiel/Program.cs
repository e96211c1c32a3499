using System;
using GlobaleDefinitionen;

namespace Beispiel
{
    /// <summary>
    /// A short tour of the library: each block sets up its input and prints what the library
    /// computed for it.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // An entity validates itself through IDataErrorInfo.
            var vk = new Arvk { arvk_vk_soll = 50m, arvk_vk_akt = 60m, arvk_vk_redu = 60m, arvk_vk_auswert = 60m };
            Console.WriteLine("VK Soll 50, VK Redu 60: " + vk.Error);
            vk.arvk_vk_redu = 40m;
            Console.WriteLine("VK Soll 50, VK Redu 40: " + (vk.Error.Length == 0 ? "gueltig" : vk.Error));
        }
    }
}
