/*
 * Binds PruefungBasis to Agru; the empty body adds no behavior of its own.
 */
namespace GlobaleDefinitionen {
    public class AgruPruefung : PruefungBasis<Agru> {
    }
}
