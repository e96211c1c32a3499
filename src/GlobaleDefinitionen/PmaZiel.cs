using FileHelpers;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Values 0 to 2 select the base price used for the reduction; their numbers must stay fixed.
    /// </summary>
    public enum PmaZiel
    {
        /// <summary>
        /// Aus ursprünglichem VK nach Kalkulation (Kalkulation redu)
        /// </summary>
        VkRedu = 0,
        /// <summary>
        /// Aus ursprünglichem VK ab Artikelanlage (VK zum Startdatum redu)
        /// </summary>
        VkSollStartdatum = 1, 
        /// <summary>
        /// Aus aktuellem VK (VK redu)
        /// </summary>
        VkSollArtikelanlage = 2
    }
}
