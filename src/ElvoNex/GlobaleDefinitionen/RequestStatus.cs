/*
 * Lookup outcome codes 0 to 2; Ok is also the default value.
 */
namespace ElvoNex.GlobaleDefinitionen
{
    public enum RequestStatus
    {
        Ok = 0,
        Ambigous = 1,
        NotFound = 2
    }
}
