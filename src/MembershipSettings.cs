/*
 * Serializable membership policy: lifetimes of forgot-password and registration-confirmation
 * links, a password strength pattern, and a cap on invalid registration attempts.
 */
using System;
using System.Runtime.Serialization;

namespace Galrotia.SYNOLIO.Service.Data
{
    [DataContract]
    public class MembershipSettings
    {
        [DataMember]
        public TimeSpan ForgotLinkExpiration { get; set; }

        [DataMember]
        public TimeSpan RegistrationConfirmationLinkExpiration { get; set; }

        /// <summary>
        /// Stored as a pattern string, so consumers must build the regular expression from it.
        /// </summary>
        [DataMember]
        public string PasswordStrengthRegularExpression { get; set; }

        [DataMember]
        public int MaxInvalidRegistrationAttempts { get; set; }
    }
}
