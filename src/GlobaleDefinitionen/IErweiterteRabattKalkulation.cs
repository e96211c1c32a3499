/*
 * Contract for computing a decimal discount from RabatteBerechnenParameter, with a settable
 * ValutaTage value.
 */
namespace GlobaleDefinitionen
{
    public interface IErweiterteRabattKalkulation
    {
        decimal BerechneRabatt(RabatteBerechnenParameter parameter);
        decimal ValutaTage { get; set; }
    }
}
