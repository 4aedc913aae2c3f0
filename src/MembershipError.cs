/*
 * Membership error codes, each with a Description attribute that holds its message text.
 */
using System.ComponentModel;

namespace Galrotia.SYNOLIO.Service.Data
{
    public enum MembershipError
    {
        [Description("Password is invalid")]
        PacInvalid,

        [Description("Old password is invalid")]
        OldPacInvalid
    }
}
