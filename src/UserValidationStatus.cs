/*
 * Outcome of validating a user: existence, lock and password flags, plus an optional registration
 * status.
 */
namespace Galrotia.SYNOLIO.Service.Data
{
    public class UserValidationStatus
    {
        public bool UserExists { get; set; }

        public bool AccountLocked { get; set; }

        public bool PasswordMatched { get; set; } 

        public RegistrationStatus? RegistrationStatus { get; set; }
    }
    
    public enum RegistrationStatus
    {
        /// <summary>
        /// Numbering starts at 1, so Registered is 2 and Failed is 4, and the default 0 matches no
        /// member.
        /// </summary>
        Unregistered = 1,

        Registered,

        Confirmed,

        Failed
    }
}
