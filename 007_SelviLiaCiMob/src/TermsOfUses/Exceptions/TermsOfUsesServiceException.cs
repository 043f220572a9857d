/*
 * Declares a serializable exception type that carries a message and, optionally, the exception
 * that caused it.
 */
using System;

namespace SelviLia.Ci.Mob.TermsOfUses.Exceptions
{
    [Serializable]
    public class TermsOfUsesServiceException : Exception
    {
        public TermsOfUsesServiceException(string message) : base(message)
        {
        }
        /// <summary>
        /// Keeps the causing exception as InnerException, so its details survive the rethrow.
        /// </summary>
        public TermsOfUsesServiceException(string message, Exception inner) : base(message, inner)
        {
        }
    }

}
