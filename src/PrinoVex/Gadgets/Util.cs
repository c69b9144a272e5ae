using System;
using System.Windows.Forms;

namespace PrinoVex.Gadgets
{
    /// <summary>
    /// The buttons an alert offers.
    /// </summary>
    public enum Choice
    {
        OK,
        YESNO
    }

    /// <summary>
    /// The program's alerts and its about box, shown as plain message boxes.
    /// </summary>
    public class Util
    {
        /// <summary>
        /// Shows an alert and returns the button the user chose.
        /// </summary>
        public static DialogResult ShowAlert(string p_strTitle, string p_strMessage, Choice p_Choice = Choice.OK)
        {
            MessageBoxButtons l_Buttons = (p_Choice == Choice.YESNO) ? MessageBoxButtons.YesNo : MessageBoxButtons.OK;
            return MessageBox.Show(p_strMessage, p_strTitle, l_Buttons);
        }

        /// <summary>
        /// Shows the program's title, version and website.
        /// </summary>
        public static void ShowAboutUs(string p_strTitle, string p_strVersion, string p_strWebsite)
        {
            MessageBox.Show(p_strTitle + Environment.NewLine + "Version " + p_strVersion + Environment.NewLine + p_strWebsite, "About Us");
        }
    }
}
