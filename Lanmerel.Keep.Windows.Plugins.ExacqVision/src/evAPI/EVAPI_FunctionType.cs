/*
 * Int-backed function types; EVAPI_AccessControlSensorConfig.functionType stores one as four
 * bytes.
 */
namespace evAPI
{
    public enum EVAPI_FunctionType : int
    {
        Standard  = 0,
        Constant  = 1,
        Latching  = 2,
    }
}
