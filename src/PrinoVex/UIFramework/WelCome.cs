using System;
using System.Windows.Forms;

namespace PrinoVex.UIFramework
{
    /// <summary>
    /// The welcome screen: a link that starts the product's main task and a link to its help, each
    /// with a line of text beside it. A click on a link is handed on through its event.
    /// </summary>
    public partial class WelCome : UserControl
    {
        public delegate void SendEventHandler(object sender, EventArgs e);
        public event SendEventHandler SendProductLinkEvent;
        public event SendEventHandler SendHelpLinkEvent;

        public WelCome()
        {
            InitializeComponent();
        }

        #region Properties

        public string FirstLink
        {
            get { return lnkFirst.Text; }
            set { lnkFirst.Text = value; }
        }

        public string FirstLinkText
        {
            get { return lblFirstLinkText.Text; }
            set { lblFirstLinkText.Text = value; }
        }

        public string SecondLinkText
        {
            get { return lblSecondLinkText.Text; }
            set { lblSecondLinkText.Text = value; }
        }

        #endregion

        #region Event Handlers

        private void lnkFirst_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (SendProductLinkEvent != null)
            {
                SendProductLinkEvent(this, e);
            }
        }

        private void lnkSecond_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (SendHelpLinkEvent != null)
            {
                SendHelpLinkEvent(this, e);
            }
        }

        #endregion
    }
}
