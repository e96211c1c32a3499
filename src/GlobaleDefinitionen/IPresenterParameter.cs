namespace GlobaleDefinitionen
{
    /// <summary>
    /// Marks a parameter object handed to a presenter.
    /// </summary>
    public interface IPresenterParameter
    {
    }
}
