/*
 * Lets the user choose whether a chart legend is hidden and, if shown, its horizontal alignment,
 * using six CheckButtons that act as one exclusive group. Checking a button clears the others and
 * sends the choice to the owner form through TraiteOptions, but only when the owner is named
 * "Form1". The Shown handler checks the button that matches the values passed to the constructor.
 * The vc_EventActif flag stays false while it does so, so this first check is not sent back to the
 * owner.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraCharts;

namespace ModuleDechets
{
    public partial class frmReportOptionsAffichage : Form
    {
        /// <summary>
        /// Defaults to false. The handlers ignore every change until Shown has finished setting the
        /// first button.
        /// </summary>
        private bool vc_EventActif;
        private readonly bool vc_LegendeVisible;
        private readonly LegendAlignmentHorizontal vc_InitalAlignH;

        /// <summary>
        /// The values are only stored here and are applied in the Shown handler.
        /// </summary>
        public frmReportOptionsAffichage(bool va_I_LegendeVisible, LegendAlignmentHorizontal va_I_AlignH)
        {
            InitializeComponent();
            vc_LegendeVisible = va_I_LegendeVisible;
            vc_InitalAlignH = va_I_AlignH;
        }

        /// <summary>
        /// Each handler acts only when its button becomes checked. When UncheckAll clears the other
        /// buttons, their handlers run with Checked false and do nothing. Clicking a checked button
        /// again to clear it also sends nothing to the owner.
        /// </summary>
        private void chkHide_CheckedChanged(object sender, EventArgs e)
        {
            if (vc_EventActif == true && chkHide.Checked == true)
            {
                UncheckAll(sender);
                // This is the only call that passes true as the first argument. The other five
                // handlers pass false together with their own alignment.
                if (Owner.Name == "Form1")
                {
                    ((Form1)Owner).TraiteOptions(true, LegendAlignmentHorizontal.RightOutside);
                }
            }
        }

        private void chkLeft_CheckedChanged(object sender, EventArgs e)
        {
            if (vc_EventActif == true && chkLeft.Checked == true)
            {
                UncheckAll(sender);
                if (Owner.Name == "Form1")
                {
                    ((Form1)Owner).TraiteOptions(false, LegendAlignmentHorizontal.Left);
                }
            }
        }

        private void chkLeftOutside_CheckedChanged(object sender, EventArgs e)
        {
            if (vc_EventActif == true && chkLeftOutside.Checked == true)
            {
                UncheckAll(sender);
                if (Owner.Name == "Form1")
                {
                    ((Form1)Owner).TraiteOptions(false, LegendAlignmentHorizontal.LeftOutside);
                }
            }
        }

        private void chkRight_CheckedChanged(object sender, EventArgs e)
        {
            if (vc_EventActif == true && chkRight.Checked == true)
            {
                UncheckAll(sender);
                if (Owner.Name == "Form1")
                {
                    ((Form1)Owner).TraiteOptions(false, LegendAlignmentHorizontal.Right);
                }
            }
        }

        private void chkRightOutside_CheckedChanged(object sender, EventArgs e)
        {
            if (vc_EventActif == true && chkRightOutside.Checked == true)
            {
                UncheckAll(sender);
                if (Owner.Name == "Form1")
                {
                    ((Form1)Owner).TraiteOptions(false, LegendAlignmentHorizontal.RightOutside);
                }
            }
        }

        private void chkCenter_CheckedChanged(object sender, EventArgs e)
        {
            if (vc_EventActif == true && chkCenter.Checked == true)
            {
                UncheckAll(sender);
                if (Owner.Name == "Form1")
                {
                    ((Form1)Owner).TraiteOptions(false, LegendAlignmentHorizontal.Center);
                }
            }
        }

        /// <summary>
        /// Compares the sender's Name with each button name and clears every button except the
        /// sender. For example, a sender named chkLeft leaves chkLeft checked and sets the other
        /// five to false.
        /// </summary>
        private void UncheckAll(object sender)
        {
            string NomControle = ((DevExpress.XtraEditors.CheckButton)sender).Name;
            if (NomControle != "chkRightOutside")
            {
                chkRightOutside.Checked = false;
            }
            if (NomControle != "chkRight")
            {
                chkRight.Checked = false;
            }
            if (NomControle != "chkLeftOutside")
            {
                chkLeftOutside.Checked = false;
            }
            if (NomControle != "chkLeft")
            {
                chkLeft.Checked = false;
            }
            if (NomControle != "chkCenter")
            {
                chkCenter.Checked = false;
            }
            if (NomControle != "chkHide")
            {
                chkHide.Checked = false;
            }
        }

        private void frmReportOptionsAffichage_Shown(object sender, EventArgs e)
        {
            // Turns events off so that the checks below do not call TraiteOptions.
            vc_EventActif = false;

            if (vc_LegendeVisible == false)
            {
                // chkHide is checked here but does not receive focus, unlike the alignment buttons
                // below.
                this.chkHide.Checked = true;
            }
            else
            {
                // An alignment that matches none of these five branches leaves every button
                // unchecked.
                if (this.vc_InitalAlignH == LegendAlignmentHorizontal.Center)
                {
                    this.chkCenter.Checked = true;
                    this.chkCenter.Focus();
                }
                else if (this.vc_InitalAlignH == LegendAlignmentHorizontal.Left)
                {
                    this.chkLeft.Checked = true;
                    this.chkLeft.Focus();
                }
                else if (this.vc_InitalAlignH == LegendAlignmentHorizontal.LeftOutside)
                {
                    this.chkLeftOutside.Checked = true;
                    this.chkLeftOutside.Focus();
                }
                else if (this.vc_InitalAlignH == LegendAlignmentHorizontal.Right)
                {
                    this.chkRight.Checked = true;
                    this.chkRight.Focus();
                }
                else if (this.vc_InitalAlignH == LegendAlignmentHorizontal.RightOutside)
                {
                    this.chkRightOutside.Checked = true;
                    this.chkRightOutside.Focus();
                }
            }

            // From this point, only the user's clicks reach the handlers' owner notification.
            vc_EventActif = true;
        }
    }
}
