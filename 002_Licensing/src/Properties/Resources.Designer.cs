using System.Resources;

namespace BrateNix.Licensing.UI.Properties
{
    /// <summary>
    /// Strongly typed access to the strings of Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("BrateNix.Licensing.UI.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static string AppTitle
        {
            get { return ResourceManager.GetString("AppTitle"); }
        }

        internal static string EXPIRATION_NEVER
        {
            get { return ResourceManager.GetString("EXPIRATION_NEVER"); }
        }

        internal static string INVALID_SERIAL_NUMBER_MESSAGE
        {
            get { return ResourceManager.GetString("INVALID_SERIAL_NUMBER_MESSAGE"); }
        }

        internal static string INVALID_SERIAL_NUMBER_MESSAGE_ATTENTION
        {
            get { return ResourceManager.GetString("INVALID_SERIAL_NUMBER_MESSAGE_ATTENTION"); }
        }

        internal static string LicenseFileDefaultExtension
        {
            get { return ResourceManager.GetString("LicenseFileDefaultExtension"); }
        }

        internal static string LicenseFileFilter
        {
            get { return ResourceManager.GetString("LicenseFileFilter"); }
        }

        internal static string NoGeneratedSerialsAreAvailable
        {
            get { return ResourceManager.GetString("NoGeneratedSerialsAreAvailable"); }
        }

        internal static string NoGeneratedSerialsAreAvailableTitle
        {
            get { return ResourceManager.GetString("NoGeneratedSerialsAreAvailableTitle"); }
        }

        internal static string NoPrivateKeyProvided_Informational_String
        {
            get { return ResourceManager.GetString("NoPrivateKeyProvided_Informational_String"); }
        }

        internal static string NoPublicKeyProvided_Informational_String
        {
            get { return ResourceManager.GetString("NoPublicKeyProvided_Informational_String"); }
        }

        internal static string NoSerialToValidate_Informational_String
        {
            get { return ResourceManager.GetString("NoSerialToValidate_Informational_String"); }
        }

        internal static string OpenProjectDialogCaption
        {
            get { return ResourceManager.GetString("OpenProjectDialogCaption"); }
        }

        internal static string OpenProjectFailedCaption
        {
            get { return ResourceManager.GetString("OpenProjectFailedCaption"); }
        }

        internal static string OpenProjectFailedTitle
        {
            get { return ResourceManager.GetString("OpenProjectFailedTitle"); }
        }

        internal static string ProjectFileDefaultExtension
        {
            get { return ResourceManager.GetString("ProjectFileDefaultExtension"); }
        }

        internal static string ProjectFileName
        {
            get { return ResourceManager.GetString("ProjectFileName"); }
        }

        internal static string ProjectFilters
        {
            get { return ResourceManager.GetString("ProjectFilters"); }
        }

        internal static string SaveGeneratedSerialsDialogCaption
        {
            get { return ResourceManager.GetString("SaveGeneratedSerialsDialogCaption"); }
        }

        internal static string SaveProjectDialogCaption
        {
            get { return ResourceManager.GetString("SaveProjectDialogCaption"); }
        }

        internal static string SaveProjectFailedCaption
        {
            get { return ResourceManager.GetString("SaveProjectFailedCaption"); }
        }

        internal static string SaveProjectFailedTitle
        {
            get { return ResourceManager.GetString("SaveProjectFailedTitle"); }
        }

        internal static string SaveProjectSucceeded
        {
            get { return ResourceManager.GetString("SaveProjectSucceeded"); }
        }

        internal static string SaveProjectSucceededTitle
        {
            get { return ResourceManager.GetString("SaveProjectSucceededTitle"); }
        }

        internal static string SavingGeneratedSerialsInFileSucceeded
        {
            get { return ResourceManager.GetString("SavingGeneratedSerialsInFileSucceeded"); }
        }

        internal static string SavingGeneratedSerialsInFileSucceededTitle
        {
            get { return ResourceManager.GetString("SavingGeneratedSerialsInFileSucceededTitle"); }
        }

        internal static string Start
        {
            get { return ResourceManager.GetString("Start"); }
        }

        internal static string Stop
        {
            get { return ResourceManager.GetString("Stop"); }
        }
    }
}
