// Stand-in for the ABR keystore library (Abr.AuskeyManager.KeyStore.Exceptions): the exception
// thrown when a password does not open a credential.
using System;

namespace Abr.AuskeyManager.KeyStore.Exceptions
{
    public class IncorrectPasswordException : Exception
    {
        public IncorrectPasswordException()
            : base("Incorrect keystore password.")
        {
        }
    }
}
