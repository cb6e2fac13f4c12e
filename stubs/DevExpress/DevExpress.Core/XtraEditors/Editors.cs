// Stand-in for DevExpress built on Windows Forms: a radio group, a toggle switch, a picture editor, a checked
// combo box (its value lists the checked items' values), a step progress bar, a split container, a user
// control, and the dialog helpers (XtraDialog, XtraInputBox, XtraMessageBox).
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class RadioGroup : BaseEdit
    {
        private readonly FlowLayoutPanel _boutons = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = true };
        private readonly ToolTip _infobulle = new ToolTip();
        private object _valeur;
        private bool _readOnly;

        public RadioGroup()
        {
            Controls.Add(_boutons);
            Properties.Changed += (s, e) => Construire();
        }

        public event EventHandler SelectedIndexChanged;

        public RepositoryItemRadioGroup Properties { get; } = new RepositoryItemRadioGroup();

        public string ToolTip
        {
            get => _infobulle.GetToolTip(this);
            set { _infobulle.SetToolTip(this, value); foreach (Control c in _boutons.Controls) _infobulle.SetToolTip(c, value); }
        }

        public bool ReadOnly
        {
            get => _readOnly;
            set { _readOnly = value; _boutons.Enabled = !value; }
        }

        public override object EditValue
        {
            get => _valeur;
            set
            {
                bool change = !Equals(_valeur, value);
                _valeur = value;
                Cocher();
                if (change)
                {
                    OnEditValueChanged();
                    SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public int SelectedIndex
        {
            get
            {
                for (int i = 0; i < Properties.Items.Count; i++)
                {
                    if (Equals(Properties.Items[i].Value, _valeur)) return i;
                }
                return -1;
            }
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null;
        }

        private void Construire()
        {
            _boutons.Controls.Clear();
            // Any column count other than one makes the buttons flow left to right and wrap at the
            // edge in this stub, whereas DevExpress lays the items out in the given number of
            // columns.
            _boutons.FlowDirection = Properties.Columns == 1 ? FlowDirection.TopDown : FlowDirection.LeftToRight;
            foreach (RadioGroupItem item in Properties.Items)
            {
                var bouton = new RadioButton { Text = item.Description, Tag = item, AutoSize = true, Enabled = item.Enabled };
                bouton.CheckedChanged += (s, e) =>
                {
                    if (((RadioButton)s).Checked) EditValue = ((RadioGroupItem)((Control)s).Tag).Value;
                };
                _infobulle.SetToolTip(bouton, _infobulle.GetToolTip(this));
                _boutons.Controls.Add(bouton);
            }
            Cocher();
        }

        private void Cocher()
        {
            foreach (RadioButton bouton in _boutons.Controls.OfType<RadioButton>())
            {
                bouton.Checked = Equals(((RadioGroupItem)bouton.Tag).Value, _valeur);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _infobulle.Dispose();
            base.Dispose(disposing);
        }
    }

    public class ToggleSwitch : BaseEdit
    {
        private readonly CheckBox _case = new CheckBox { Dock = DockStyle.Fill, Appearance = System.Windows.Forms.Appearance.Button, TextAlign = ContentAlignment.MiddleCenter };

        public ToggleSwitch()
        {
            Controls.Add(_case);
            _case.CheckedChanged += (s, e) =>
            {
                _case.Text = _case.Checked ? Properties.OnText : Properties.OffText;
                OnEditValueChanged();
                Toggled?.Invoke(this, EventArgs.Empty);
            };
            _case.Text = Properties.OffText;
        }

        public event EventHandler Toggled;

        public RepositoryItemToggleSwitch Properties { get; } = new RepositoryItemToggleSwitch();

        public bool IsOn
        {
            get => _case.Checked;
            set => _case.Checked = value;
        }

        public override object EditValue
        {
            get => IsOn;
            // Anything but a boxed true turns the switch off in this stub; DevExpress compares the
            // value with the repository item's ValueOn and ValueOff.
            set => IsOn = value is bool b && b;
        }
    }

    public class PictureEdit : BaseEdit
    {
        /// <summary>
        /// The image is always zoomed in this stub, and the repository item's size mode is never
        /// applied, whereas DevExpress sizes the picture by Properties.SizeMode.
        /// </summary>
        private readonly PictureBox _image = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
        private object _valeur;

        public PictureEdit()
        {
            Controls.Add(_image);
        }

        public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();

        public Image Image
        {
            get => _image.Image;
            set => EditValue = value;
        }

        /// <summary>An image, or the bytes of an image file.</summary>
        public override object EditValue
        {
            get => _valeur;
            set
            {
                _valeur = value;
                _image.Image = value as Image ?? (value is byte[] octets && octets.Length > 0 ? Image.FromStream(new System.IO.MemoryStream(octets)) : null);
                OnEditValueChanged();
            }
        }
    }

    public class CheckedComboBoxEdit : BaseEdit
    {
        private readonly ComboBox _liste = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly ToolStripDropDown _deroulant = new ToolStripDropDown { AutoClose = true };
        private readonly CheckedListBox _cases = new CheckedListBox { CheckOnClick = true, BorderStyle = BorderStyle.None };

        public CheckedComboBoxEdit()
        {
            Controls.Add(_liste);
            Height = _liste.PreferredHeight;
            _deroulant.Items.Add(new ToolStripControlHost(_cases) { AutoSize = false });
            _liste.DropDown += (s, e) => BeginInvoke((Action)Derouler);
            _cases.ItemCheck += (s, e) => BeginInvoke((Action)Relire);
        }

        public RepositoryItemCheckedComboBoxEdit Properties { get; } = new RepositoryItemCheckedComboBoxEdit();

        /// <summary>The checked items' values joined by the separator and a space.</summary>
        public override object EditValue
        {
            get => string.Join(Properties.SeparatorChar + " ", Properties.Items.Where(i => i.CheckState == CheckState.Checked).Select(i => i.Value));
            set
            {
                string[] valeurs = (Convert.ToString(value) ?? string.Empty).Split(Properties.SeparatorChar).Select(v => v.Trim()).ToArray();
                foreach (CheckedListBoxItem item in Properties.Items)
                {
                    item.CheckState = valeurs.Contains(Convert.ToString(item.Value)) ? CheckState.Checked : CheckState.Unchecked;
                }
                Afficher();
                OnEditValueChanged();
            }
        }

        public void CheckAll()
        {
            foreach (CheckedListBoxItem item in Properties.Items) item.CheckState = CheckState.Checked;
            Afficher();
            OnEditValueChanged();
        }

        private void Derouler()
        {
            _liste.DroppedDown = false;
            _cases.Items.Clear();
            foreach (CheckedListBoxItem item in Properties.Items)
            {
                _cases.Items.Add(item.Description ?? Convert.ToString(item.Value), item.CheckState == CheckState.Checked);
            }
            _cases.Size = new Size(Math.Max(Width, 150), Math.Min(300, 18 * Math.Max(1, _cases.Items.Count) + 4));
            ((ToolStripControlHost)_deroulant.Items[0]).Size = _cases.Size;
            _deroulant.Show(this, new Point(0, Height));
        }

        private void Relire()
        {
            for (int i = 0; i < _cases.Items.Count && i < Properties.Items.Count; i++)
            {
                Properties.Items[i].CheckState = _cases.GetItemChecked(i) ? CheckState.Checked : CheckState.Unchecked;
            }
            Afficher();
            OnEditValueChanged();
        }

        private void Afficher()
        {
            string texte = string.Join(Properties.SeparatorChar + " ", Properties.Items.Where(i => i.CheckState == CheckState.Checked).Select(i => i.Description ?? Convert.ToString(i.Value)));
            _liste.Items.Clear();
            _liste.Items.Add(texte);
            _liste.SelectedIndex = 0;
        }
    }

    public enum StepProgressBarItemState { Default, Active, Inactive }

    public enum StepProgressBarShadowDrawMode { Default, None, DrawForSelectedItemOnly, IndicatorShape }

    public enum IndicatorDrawMode { Default, Shape, Number, Text, Bitmap }

    public class StepProgressBarContentBlock
    {
        public string Caption { get; set; }
        public string Description { get; set; }
    }

    public class StepProgressBarIndicatorOptions
    {
        public IndicatorDrawMode ActiveStateDrawMode { get; set; }
        public IndicatorDrawMode InactiveStateDrawMode { get; set; }
    }

    public class StepProgressBarItemOptions
    {
        public StepProgressBarIndicatorOptions Indicator { get; } = new StepProgressBarIndicatorOptions();
    }

    public class StepProgressBarItem
    {
        public string Name { get; set; }
        public StepProgressBarItemState State { get; set; }
        public StepProgressBarContentBlock ContentBlock1 { get; } = new StepProgressBarContentBlock();
        public StepProgressBarContentBlock ContentBlock2 { get; } = new StepProgressBarContentBlock();
        public StepProgressBarItemOptions Options { get; } = new StepProgressBarItemOptions();
    }

    public class StepProgressBarAppearances
    {
        public Color CommonActiveColor { get; set; } = Color.SteelBlue;
    }

    public class StepProgressBarItemCollection : Collection<StepProgressBarItem>
    {
        internal event EventHandler Changed;

        protected override void InsertItem(int index, StepProgressBarItem item)
        {
            base.InsertItem(index, item);
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>A row of steps joined by connectors; the steps up to the selected one are drawn active.</summary>
    public class StepProgressBar : Control, System.ComponentModel.ISupportInitialize
    {
        private int _selection = -1;

        public StepProgressBar()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            Items.Changed += (s, e) => Invalidate();
        }

        public event Drawing.StepProgressBarConnectorCustomDrawEventHandler CustomDrawConnector;

        public StepProgressBarItemCollection Items { get; } = new StepProgressBarItemCollection();
        public StepProgressBarAppearances Appearances { get; } = new StepProgressBarAppearances();
        /// <summary>
        /// These spacing and shadow settings are stored but never used in OnPaint, and neither are
        /// the items' indicator draw modes; DevExpress lays out, shades and draws the items with
        /// them.
        /// </summary>
        public int DistanceBetweenContentBlockElements { get; set; }
        public int IndentBetweenItems { get; set; }
        public int IndicatorToContentBlockDistance { get; set; }
        public StepProgressBarShadowDrawMode ShadowDrawMode { get; set; }
        public int ShadowSize { get; set; }

        /// <summary>Index of the reached step; -1 when none is.</summary>
        public int SelectedItemIndex
        {
            get => _selection;
            set
            {
                _selection = Math.Max(-1, Math.Min(value, Items.Count - 1));
                for (int i = 0; i < Items.Count; i++) Items[i].State = i <= _selection ? StepProgressBarItemState.Active : StepProgressBarItemState.Inactive;
                Invalidate();
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit() => Invalidate();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Items.Count == 0) return;
            float pas = (float)ClientSize.Width / Items.Count;
            const int rayon = 9;
            int y = Padding.Top + rayon + 2;
            using (var actif = new SolidBrush(Appearances.CommonActiveColor))
            using (var inactif = new SolidBrush(Color.LightGray))
            using (var lienActif = new Pen(Appearances.CommonActiveColor, 3))
            using (var lienInactif = new Pen(Color.LightGray, 3))
            {
                for (int i = 0; i < Items.Count; i++)
                {
                    float x = pas * i + pas / 2;
                    if (i > 0)
                    {
                        var lien = new Drawing.StepProgressBarConnectorCustomDrawEventArgs(e.Graphics, i - 1);
                        CustomDrawConnector?.Invoke(this, lien);
                        if (!lien.Handled) e.Graphics.DrawLine(i <= _selection ? lienActif : lienInactif, x - pas + rayon, y, x - rayon, y);
                    }
                    e.Graphics.FillEllipse(i <= _selection ? actif : inactif, x - rayon, y - rayon, 2 * rayon, 2 * rayon);
                    // Only one caption per step is drawn in this stub, taken from the second block
                    // before the first, and no description is drawn at all; DevExpress draws both
                    // content blocks with their captions and descriptions.
                    string legende = Items[i].ContentBlock2.Caption ?? Items[i].ContentBlock1.Caption ?? string.Empty;
                    var place = new Rectangle((int)(x - pas / 2), y + rayon + 2, (int)pas, Font.Height * 2);
                    TextRenderer.DrawText(e.Graphics, legende, Font, place, i <= _selection ? ForeColor : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.WordBreak);
                }
            }
        }
    }

    public class SplitGroupPanel : Panel, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>Two panels side by side with a splitter; SplitterPosition is the first panel's width.</summary>
    public class SplitContainerControl : Control, System.ComponentModel.ISupportInitialize
    {
        private readonly SplitContainer _separation = new SplitContainer { Dock = DockStyle.Fill };

        public SplitContainerControl()
        {
            Controls.Add(_separation);
            _separation.Panel1.Controls.Add(Panel1);
            _separation.Panel2.Controls.Add(Panel2);
            Panel1.Dock = DockStyle.Fill;
            Panel2.Dock = DockStyle.Fill;
        }

        public SplitGroupPanel Panel1 { get; } = new SplitGroupPanel();
        public SplitGroupPanel Panel2 { get; } = new SplitGroupPanel();

        public int SplitterPosition
        {
            get => _separation.SplitterDistance;
            set { if (value > 0 && value < Math.Max(1, _separation.Width - 1)) _separation.SplitterDistance = value; }
        }

        public bool Horizontal
        {
            get => _separation.Orientation == Orientation.Vertical;
            set => _separation.Orientation = value ? Orientation.Vertical : Orientation.Horizontal;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class XtraUserControl : UserControl
    {
    }

    /// <summary>
    /// This is a plain Windows Forms form, with no skin or look-and-feel support, which the
    /// DevExpress XtraForm adds.
    /// </summary>
    public class XtraForm : Form
    {
    }

    /// <summary>Shows a control in a modal dialog with the given buttons.</summary>
    public static class XtraDialog
    {
        public static DialogResult Show(Control content, string caption, MessageBoxButtons buttons)
        {
            using (var dialogue = new Form { Text = caption, StartPosition = FormStartPosition.CenterParent, FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false })
            {
                // Mono validates before a click unless the button and the panel holding it both skip validation.
                var boutons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36, CausesValidation = false };
                void Ajouter(string texte, DialogResult resultat)
                {
                    // Cancel leaves the dialog without validating its fields.
                    var bouton = new Button { Text = texte, DialogResult = resultat, CausesValidation = resultat != DialogResult.Cancel };
                    boutons.Controls.Add(bouton);
                    if (resultat == DialogResult.OK || resultat == DialogResult.Yes) dialogue.AcceptButton = bouton;
                    if (resultat == DialogResult.Cancel || resultat == DialogResult.No) dialogue.CancelButton = bouton;
                }
                // The captions are fixed strings in this stub, where DevExpress takes them from
                // its localizer. Button sets not listed here, such as RetryCancel or
                // AbortRetryIgnore, fall back to a single OK button, unlike DevExpress.
                switch (buttons)
                {
                    case MessageBoxButtons.OKCancel: Ajouter("Annuler", DialogResult.Cancel); Ajouter("OK", DialogResult.OK); break;
                    case MessageBoxButtons.YesNo: Ajouter("Non", DialogResult.No); Ajouter("Oui", DialogResult.Yes); break;
                    case MessageBoxButtons.YesNoCancel: Ajouter("Annuler", DialogResult.Cancel); Ajouter("Non", DialogResult.No); Ajouter("Oui", DialogResult.Yes); break;
                    default: Ajouter("OK", DialogResult.OK); break;
                }
                content.Dock = DockStyle.Fill;
                var cadre = new Panel { Dock = DockStyle.Fill, Padding = new Padding(8) };
                cadre.Controls.Add(content);
                dialogue.Controls.Add(cadre);
                dialogue.Controls.Add(boutons);
                dialogue.ClientSize = new Size(Math.Max(320, content.Width + 16), Math.Max(80, content.Height + 16) + boutons.Height);
                DialogResult reponse = dialogue.ShowDialog();
                cadre.Controls.Remove(content);
                return reponse;
            }
        }
    }

    /// <summary>Asks for a text in a modal dialog; null when cancelled.</summary>
    public static class XtraInputBox
    {
        public static string Show(string prompt, string title, string defaultResponse)
        {
            var panneau = new Panel { Size = new Size(320, 50) };
            var libelle = new Label { Text = prompt, Dock = DockStyle.Top, AutoSize = true };
            var saisie = new TextBox { Text = defaultResponse, Dock = DockStyle.Bottom };
            panneau.Controls.Add(saisie);
            panneau.Controls.Add(libelle);
            return XtraDialog.Show(panneau, title, MessageBoxButtons.OKCancel) == DialogResult.OK ? saisie.Text : null;
        }
    }

    public static class XtraMessageBox
    {
        /// <summary>
        /// Both overloads forward to the Windows Forms message box, so the dialog is not skinned as
        /// the DevExpress one is.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) =>
            MessageBox.Show(text, caption, buttons, icon);

        public static DialogResult Show(string text) => MessageBox.Show(text);
    }
}

namespace DevExpress.XtraEditors.Drawing
{
    public class StepProgressBarConnectorCustomDrawEventArgs : EventArgs
    {
        internal StepProgressBarConnectorCustomDrawEventArgs(Graphics graphics, int index)
        {
            Cache = new DevExpress.Utils.Drawing.GraphicsCache(graphics);
            Index = index;
        }

        public DevExpress.Utils.Drawing.GraphicsCache Cache { get; }
        public int Index { get; }
        public bool Handled { get; set; }
    }

    public delegate void StepProgressBarConnectorCustomDrawEventHandler(object sender, StepProgressBarConnectorCustomDrawEventArgs e);
}

namespace DevExpress.XtraEditors.Controls
{
    public class CheckedListBoxItem
    {
        public CheckedListBoxItem()
        {
        }

        public CheckedListBoxItem(object value, string description, CheckState checkState = CheckState.Unchecked)
        {
            Value = value;
            Description = description;
            CheckState = checkState;
        }

        public CheckedListBoxItem(object value, bool isChecked) : this(value, null, isChecked ? CheckState.Checked : CheckState.Unchecked)
        {
        }

        public object Value { get; set; }
        public string Description { get; set; }
        public CheckState CheckState { get; set; }
    }

    public class CheckedListBoxItemCollection : Collection<CheckedListBoxItem>
    {
        public void Add(object value, string description, CheckState checkState, bool enabled) => Add(new CheckedListBoxItem(value, description, checkState));

        public void AddRange(CheckedListBoxItem[] items)
        {
            foreach (CheckedListBoxItem item in items) Add(item);
        }
    }
}
