/*
 * Steps the backlight brightness stored under the current user's ControlPanel\BackLight registry
 * key to its next level, after switching off automatic light detection, and shows the new level as
 * a percentage.
 */
using System;
using System.Windows.Forms;

namespace AutoBacklightSteps
{
    static class Program
    {
        /// <summary>	
        /// 应用程序的主入口点。
        /// </summary>	
        [MTAThread]
        static void Main()
        {

            Microsoft.Win32.RegistryKey acKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"ControlPanel\BackLight", true);
            // Light detection is turned off only when the value already exists, so the step is not
            // overridden automatically.
            if (acKey.GetValue("LightDetectOn") != null)
            {
                acKey.SetValue("LightDetectOn", 0);
            }
            int level;
            Microsoft.Win32.RegistryKey myKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"ControlPanel\BackLight", true);
            // Levels cycle 1 → 5 → 10 → 1; any other stored value jumps to 10.
            switch (myKey.GetValue("Brightness").ToString())
            {
                case "1":
                    level = 5;
                    break;
                case "5":
                    level = 10;
                    break;
                case "10":
                    level = 1;
                    break;
                default:
                    level = 10;
                    break;

            }
            myKey.SetValue("Brightness", level);
            // The level is shown as tenths, so level 5 displays "50%".
            MessageBox.Show("Backlight changed to " + (level * 10).ToString()+"%");
        }
    }
}
