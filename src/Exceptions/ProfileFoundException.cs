using System;

namespace MWLLLauncher.Exceptions
{
    /// <summary>
    /// Thrown when a profile is saved under the name of another, inactive profile.
    /// </summary>
    public class ProfileFoundException : Exception
    {
    }
}
