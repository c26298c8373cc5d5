/*
 * Int enums for operating modes, control operations and global bits; evAPIControlOpMode takes each
 * value from evAPIOpMode by cast, so a cast maps each mode to its same-named twin.
 */
namespace evAPI
{
    public enum evAPIOpMode : int
    {
        Dev =0,
        Search =1,
        Wave =2,
        Comm =3,
        Normal = 4,
        Comm2 = 5
    }
    /* Control Op Modes */
    public enum evAPIControlOpMode : int
    {
        /// <summary>
        /// Each value is cast from evAPIOpMode, so renumbering there renumbers here too.
        /// </summary>
        Dev         = (int)evAPIOpMode.Dev,
        Search      = (int)evAPIOpMode.Search,
        Wave        = (int)evAPIOpMode.Wave,
        Comm        = (int)evAPIOpMode.Comm,
        Normal      = (int)evAPIOpMode.Normal,
        Comm2       = (int)evAPIOpMode.Comm2,
    }

    /* Control Operations */
    public enum evAPIControl_Operation : int
    {
        Increment_Line  = 0x8,
        Decrement_Line  = 0x9,
        Increment_Page  = 0xa,
        Decrement_Page  = 0xb,
        Increment_Motion = 0x10,
        Decrement_Motion = 0x11,
        Exit            = 0x19,
        Backlight       = 0x12,
        Hostcmd         = 0x13,
        Sleep           = 0x14,
        Hostcmd_Signal  = 0x17,
        Mute            = 0x18,
        Show_Mouse      = 0x19,
        Volume          = 0x1d,
    }

    /* Global Bits */
    public enum evAPIControl_GlobalBits : int
    {
        /// <summary>
        /// No [Flags], so IpTime | Controlled (3) prints as "3" from ToString.
        /// </summary>
        IpTime          = 0x1,
        Controlled      = 0x2,
        Privledged      = 0x4
    }
}
