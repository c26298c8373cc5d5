/*
 * Three time operation codes, fixed by explicit int values 0 through 2.
 */
namespace evAPI
{
    public enum EVAPI_TimeOp : int
    {
        SET   = 0,
        REFER = 1,
        SYNC  = 2,
    }
}
