using System.Text;
using System.IO;
using System.Diagnostics;

namespace InfiPoints4VR
{
    class ClientUtilityActivator
    {
        public static bool RunUtilityAndWait(string configPath)
        {
            // A path with no directory part makes dirpath null or empty, which
            // Directory.CreateDirectory rejects.
            string dirpath = System.IO.Path.GetDirectoryName(configPath);
            if (!Directory.Exists(dirpath))
                Directory.CreateDirectory(dirpath);
            
            string ClientUtilityPath = @"license\ClientUtility.exe";

            string RzCreateLicenseConfigParameters;
            // The path is wrapped in quotes right after -C with no space, so a config path
            // containing spaces stays one argument.
            RzCreateLicenseConfigParameters = "-C\"" + configPath + "\"";
            try
            {
                // The utility path is relative, so it resolves against the current working
                // directory; a missing executable throws Win32Exception and yields false.
                Process p = Process.Start(ClientUtilityPath, RzCreateLicenseConfigParameters);
                p.WaitForExit();

                // Only a zero exit code counts as success.
                return (p.ExitCode == 0);
            }
            catch (System.ComponentModel.Win32Exception)
            {
                return false;
            }
        }

        // if the license config path is not specified, this method will generate the license config path based on the strategy specified by the native library
        public static bool RunUtilityAndWait()
        {
            return ClientUtilityActivator.RunUtilityAndWait(GetRzLicenseConfigPath());
        }

        public static string GetRzLicenseConfigPath()
        {
            // call into the native library to gather config path.
            StringBuilder path = new StringBuilder(260);
            // The capacity passed must match the buffer size of 260.
            NativeUserConfigMethods.GetUserConfigPathCommand(path, 260);

            return Path.Combine(path.ToString(), "RzLicense.cfg");
        }
    }
}
