/*
 * Kinds of reduction matrix, passed to the IPmaAktionService matrix load and save calls.
 */
namespace GlobaleDefinitionen
{
    public enum ReduzierungsMatrixTyp
    {
        Aq = 0,
        Prof = 1,
        VkAKt = 2
    }
}
