/*
 * Three extension methods turn enum values into fixed strings, each through a switch. Each switch
 * has a default branch, so any value the cases do not list, including an undefined cast, still
 * gets a result and nothing is thrown. The methods share no state, and they can be called in any
 * order.
 */
using System;
using Mars.Shared;

namespace ABS
{
    #region Enum Extensions

    public static class ABS_EnumExtensions
    {
        /// <summary>
        /// Only Miles maps to "miles". Points and any other value, such as (PointTypes)7, yield
        /// "points".
        /// </summary>
        public static string GetStringValue(this PointTypes en)
        {
            string value;

            switch (en)
            {
                case PointTypes.Miles:
                    value = "miles";
                    break;
                default:
                    value = "points";
                    break;
            }

            return value;
        }
        /// <summary>
        /// Every value other than GET becomes "POST", including verbs not listed here.
        /// </summary>
        public static string GetStringValue(this HttpVerbs en)
        {
            string value;

            switch (en)
            {
                case HttpVerbs.GET:
                    value = "GET";
                    break;
                default:
                    value = "POST";
                    break;
            }

            return value;
        }
        public static string GetStringValue(this TransactionTypes en)
        {
            string value;

            switch (en)
            {
                case TransactionTypes.PointRedemption:
                    value = "PointRedemption";
                    break;
                case TransactionTypes.PointBalance:
                    value = "PointBalance";
                    break;
                      case TransactionTypes.AccountBalance:
                    value = "AccountBalance";
                    break;
                case TransactionTypes.DocumentPointBalance:
                    value = "DocumentPointBalance";
                    break;
                case TransactionTypes.PointHold:
                    value = "PointHold";
                    break;

                // Any TransactionTypes value not matched above returns an empty string instead of
                // a name.
                default:
                    value = "";
                    break;
            }

            return value;
        }
    }

    #endregion
}
