/*
 * Card types for payment, each tagged with a Description attribute that holds a display label.
 */
using System.ComponentModel;

namespace Galrotia.SYNOLIO.Service.Data
{
    public enum CardType
    {
        /// <summary>
        /// No values are assigned, so they number from zero in declaration order: Visa is 0 and
        /// Diners is 5.
        /// </summary>
        [Description("Visa/Delta")]
        Visa,

        [Description("Mastercard")]
        MC,

        [Description("Switch/Solo")]
        Switch,

        [Description("American Express")]
        Amex,

        [Description("Laser")]
        Laser,

        [Description("Diners")]
        Diners,
    }
}
