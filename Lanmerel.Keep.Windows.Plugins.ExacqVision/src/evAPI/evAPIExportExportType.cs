/*
 * Export formats as ints; Any and AsfRenderer share 4, so converting 4 back yields one name.
 */
namespace evAPI
{
    public enum evAPIExportExportType : int
    {
        Mkv             = 0,
        Exe             = 1,
        Dir             = 2,
        Avi             = 3,
        Any             = 4,
        AsfRenderer     = 4,
        Exv             = 5
    }
}
