/*
 * Defines three int-backed enumerations for key combinations, mouse motion modes and proxy error
 * codes, with no behaviour or state of their own.
 */
namespace ProxyCtlLib
{
    using System.Runtime.InteropServices.ComTypes;
    using System.Security;

    /// <summary>
    /// Members run unbroken from 0 to 0x19 despite mixing literals, since KF_F10 = 20 equals 0x14.
    /// </summary>
    public enum LocalKeys
    {
        KF_ALT_TAB = 0,
        KF_ALT_ESC = 1,
        KF_ALT_SPACE = 2,
        KF_CTRL_ESC = 3,
        KF_PRINTSCREEN = 4,
        KF_ALT_PRINTSCREEN = 5,
        KF_ALT_SHIFT_ESC = 6,
        KF_ALT_SHIFT_TAB = 7,
        KF_CTRL_SHIFT_ESC = 8,
        KF_WINKEY_ALL = 9,
        KF_CONTEXTMENU = 10,
        KF_F1 = 11,
        KF_F2 = 12,
        KF_F3 = 13,
        KF_F4 = 14,
        KF_F5 = 15,
        KF_F6 = 0x10,
        KF_F7 = 0x11,
        KF_F8 = 0x12,
        KF_F9 = 0x13,
        KF_F10 = 20,
        KF_F11 = 0x15,
        KF_F12 = 0x16,
        KF_CTRL_ALT_BACK = 0x17,
        KF_CTRL_CLOSE_BRACKET = 0x18,
        KF_CTRL_OPEN_BRACKET = 0x19
    }

    public enum MouseMotion
    {
        /// <summary>
        /// Zero makes this the default of any unassigned MouseMotion value.
        /// </summary>
        motionNone = 0,
        motionAbsolute = 1,
        motionRelative = 2
    }

    /// <summary>
    /// Casting an int that matches none of these fixed negative values still succeeds, giving an
    /// unnamed enum value.
    /// </summary>
    public enum ProxyNetErrors
    {
        PRX_E_CANCELED = -1073430512,
        PRX_E_CONNECT_ACCESS_DENIED = -1073430500,
        PRX_E_END2END_AUTHENTICATION_REQUIRED = -1073430444,
        PRX_E_PASSWORD_REQUIRED = -1073430519,
        PRX_E_RESTRICTED_ADMINISTRATOR = -1073430462,
        PRX_E_SSL_NOCERT = -1073430483,
        PRX_E_SSL_WRONG_NAME = -1073430482,
        PRX_E_USER_CANCELED = -2147201469,
        PRX_E_USERNAMEPASSWORD_REQUIRED = -1073430518
    }
}
