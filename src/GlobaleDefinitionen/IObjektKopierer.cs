/*
 * Contract for copying an object of any type T; ObjektKopierer implements it through
 * serialization.
 */
namespace GlobaleDefinitionen
{
    public interface IObjektKopierer
    {
        T KopiereObjekt<T>(T obj);
    }
}
