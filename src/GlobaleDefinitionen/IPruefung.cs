namespace GlobaleDefinitionen
{
    /// <summary>
    /// Validates an entity: the whole element, or one property of it.
    /// </summary>
    public interface IPruefung
    {
        FehlerObjekt Pruefe(IAbbildung element);
        FehlerObjekt Pruefe(IAbbildung element, string propertyName);
    }
}
