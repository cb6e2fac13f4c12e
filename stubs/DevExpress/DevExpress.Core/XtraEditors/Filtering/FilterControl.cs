// Stand-in for DevExpress built on Windows Forms: the filter editor of a view. Its filter control lists
// conditions (column, operator, value), joined by And or Or; a value is chosen in the column's lookup when it
// has one. The filter builder dialog shows it with its OK, Cancel and Apply buttons; OK and Apply set the view's
// filter.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;

namespace DevExpress.Utils.Menu
{
    public class DXMenuItem
    {
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
    }

    public class DXPopupMenu
    {
        public List<DXMenuItem> Items { get; } = new List<DXMenuItem>();
    }
}

namespace DevExpress.XtraEditors.Filtering
{
    public class PopupMenuShowingEventArgs : CancelEventArgs
    {
        public PopupMenuShowingEventArgs(Utils.Menu.DXPopupMenu menu)
        {
            Menu = menu;
        }

        public Utils.Menu.DXPopupMenu Menu { get; }
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class ShowValueEditorEventArgs : EventArgs
    {
        public ShowValueEditorEventArgs(string propertyName, BaseEdit editor)
        {
            PropertyName = propertyName;
            Editor = editor;
        }

        public string PropertyName { get; }
        public BaseEdit Editor { get; }
    }

    public delegate void ShowValueEditorEventHandler(object sender, ShowValueEditorEventArgs e);

    /// <summary>
    /// DevExpress's FilterControl edits criteria as a tree of nested groups with clickable
    /// operators and values. This stub shows one flat list of rows instead, each row a column box,
    /// an operator box and a value editor, all joined by a single And/Or choice, so a nested group
    /// can only be edited as text.
    /// </summary>
    public class FilterControl : Panel
    {
        private static readonly string[] Operateurs = { "=", "<>", "<", "<=", ">", ">=", "Contient", "Dans", "Pas dans", "Est vide", "N'est pas vide", "Expression" };
        private readonly ColumnView _vue;
        private readonly ComboBox _groupe = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 140 };
        private readonly FlowLayoutPanel _lignes = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };

        internal FilterControl(ColumnView vue)
        {
            _vue = vue;
            _groupe.Items.AddRange(new object[] { "Toutes (Et)", "Au moins une (Ou)" });
            _groupe.SelectedIndex = 0;
            var entete = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            var ajouter = new Button { Text = "Ajouter une condition", AutoSize = true };
            ajouter.Click += (s, e) => Ajouter(Colonnes.FirstOrDefault()?.FieldName, "=", null);
            entete.Controls.Add(new Label { Text = "Conditions :", AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            entete.Controls.Add(_groupe);
            entete.Controls.Add(ajouter);
            Controls.Add(_lignes);
            Controls.Add(entete);
        }

        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event ShowValueEditorEventHandler BeforeShowValueEditor;

        private IEnumerable<GridColumn> Colonnes => _vue.Columns.Where(c => !string.IsNullOrEmpty(c.FieldName));

        /// <summary>The conditions as a criteria: one condition alone, several in a group.</summary>
        public CriteriaOperator FilterCriteria
        {
            get
            {
                CriteriaOperator[] conditions = _lignes.Controls.OfType<Condition>().Select(c => c.Critere()).Where(c => c != null).ToArray();
                if (conditions.Length == 0) return null;
                return conditions.Length == 1 ? conditions[0] : new GroupOperator(_groupe.SelectedIndex == 1 ? GroupOperatorType.Or : GroupOperatorType.And, conditions);
            }
            set
            {
                _lignes.Controls.Clear();
                CriteriaOperator[] conditions = value is GroupOperator groupe ? groupe.Operands.ToArray() : value == null ? new CriteriaOperator[0] : new[] { value };
                _groupe.SelectedIndex = value is GroupOperator g && g.OperatorType == GroupOperatorType.Or ? 1 : 0;
                foreach (CriteriaOperator condition in conditions) Decomposer(condition);
            }
        }

        private void Decomposer(CriteriaOperator condition)
        {
            string[] signes = { "=", "<>", ">", "<", "<=", ">=" };
            switch (condition)
            {
                case BinaryOperator b when b.LeftOperand is OperandProperty p && b.RightOperand is OperandValue v && b.OperatorType != BinaryOperatorType.Like:
                    Ajouter(p.PropertyName, signes[(int)b.OperatorType], v.Value);
                    break;
                case InOperator i when i.LeftOperand is OperandProperty p && i.Operands.All(o => o is OperandValue):
                    Ajouter(p.PropertyName, "Dans", i.Operands.Cast<OperandValue>().Select(o => o.Value).ToArray());
                    break;
                case UnaryOperator u when u.OperatorType == UnaryOperatorType.Not && u.Operand is InOperator i && i.LeftOperand is OperandProperty p && i.Operands.All(o => o is OperandValue):
                    Ajouter(p.PropertyName, "Pas dans", i.Operands.Cast<OperandValue>().Select(o => o.Value).ToArray());
                    break;
                case UnaryOperator u when u.OperatorType == UnaryOperatorType.IsNull && u.Operand is OperandProperty p:
                    Ajouter(p.PropertyName, "Est vide", null);
                    break;
                case UnaryOperator u when u.OperatorType == UnaryOperatorType.Not && u.Operand is UnaryOperator n && n.OperatorType == UnaryOperatorType.IsNull && n.Operand is OperandProperty p:
                    Ajouter(p.PropertyName, "N'est pas vide", null);
                    break;
                case FunctionOperator f when f.OperatorType == FunctionOperatorType.Contains && f.Operands[0] is OperandProperty p && f.Operands[1] is OperandValue v:
                    Ajouter(p.PropertyName, "Contient", v.Value);
                    break;
                // A condition that matches none of the cases above, a nested GroupOperator
                // included, becomes an Expression row holding its text, which Critere parses back
                // with CriteriaOperator.Parse.
                default:
                    Ajouter(null, "Expression", condition.ToString());
                    break;
            }
        }

        private void Ajouter(string champ, string operateur, object valeur)
        {
            var condition = new Condition(this, champ, operateur, valeur);
            _lignes.Controls.Add(condition);
        }

        internal void EditeurCree(string champ, BaseEdit editeur) => BeforeShowValueEditor?.Invoke(this, new ShowValueEditorEventArgs(champ, editeur));

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // This stub raises PopupMenuShowing only on a right click, with a new empty menu that
            // is never shown afterwards, so items that handlers add or hide have no effect.
            // DevExpress hands handlers a menu already filled with its commands and shows it.
            if (e.Button == MouseButtons.Right) PopupMenuShowing?.Invoke(this, new PopupMenuShowingEventArgs(new Utils.Menu.DXPopupMenu()));
        }

        /// <summary>One condition: a column, an operator and a value (several values, comma separated, for Dans).</summary>
        private class Condition : FlowLayoutPanel
        {
            private readonly FilterControl _filtre;
            private readonly ComboBox _champ = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 180 };
            private readonly ComboBox _operateur = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 110 };
            private BaseEdit _valeur;

            internal Condition(FilterControl filtre, string champ, string operateur, object valeur)
            {
                _filtre = filtre;
                AutoSize = true;
                WrapContents = false;
                foreach (GridColumn colonne in filtre.Colonnes) _champ.Items.Add(new Element(colonne.FieldName, colonne.Caption));
                _operateur.Items.AddRange(Operateurs);
                _champ.SelectedItem = _champ.Items.Cast<Element>().FirstOrDefault(e => e.Champ == champ);
                _operateur.SelectedItem = operateur;
                var retirer = new Button { Text = "X", Width = 28 };
                retirer.Click += (s, e) => { Parent?.Controls.Remove(this); Dispose(); };
                Controls.Add(_champ);
                Controls.Add(_operateur);
                Controls.Add(retirer);
                CreerEditeur(valeur);
                _champ.SelectedIndexChanged += (s, e) => CreerEditeur(null);
                _operateur.SelectedIndexChanged += (s, e) => CreerEditeur(null);
            }

            private GridColumn Colonne => _champ.SelectedItem is Element e ? _filtre._vue.Columns[e.Champ] : null;

            private bool Liste => (string)_operateur.SelectedItem == "Dans" || (string)_operateur.SelectedItem == "Pas dans";

            private void CreerEditeur(object valeur)
            {
                if (_valeur != null)
                {
                    Controls.Remove(_valeur);
                    _valeur.Dispose();
                }
                string operateur = (string)_operateur.SelectedItem;
                _champ.Enabled = operateur != "Expression";
                if (!Liste && Colonne?.ColumnEdit is RepositoryItemLookUpEditBase lookup)
                {
                    var choix = new LookUpEdit { Width = 200 };
                    choix.Properties.DataSource = lookup.DataSource;
                    choix.Properties.ValueMember = lookup.ValueMember;
                    choix.Properties.DisplayMember = lookup.DisplayMember;
                    choix.EditValue = valeur;
                    _valeur = choix;
                }
                else
                {
                    string texte = valeur is object[] valeurs ? string.Join(", ", valeurs.Select(v => Convert.ToString(v, CultureInfo.CurrentCulture)))
                                 : Convert.ToString(valeur, CultureInfo.CurrentCulture);
                    _valeur = new TextEdit { Width = operateur == "Expression" ? 400 : 200, Text = texte };
                }
                _valeur.Visible = operateur != "Est vide" && operateur != "N'est pas vide";
                Controls.Add(_valeur);
                Controls.SetChildIndex(_valeur, 2);
                _filtre.EditeurCree(Colonne?.FieldName, _valeur);
            }

            /// <summary>Converts a typed text to the type of the column's values.</summary>
            private object Convertir(string texte)
            {
                texte = texte.Trim();
                if (int.TryParse(texte, NumberStyles.Integer, CultureInfo.CurrentCulture, out int entier)) return entier;
                if (decimal.TryParse(texte, NumberStyles.Number, CultureInfo.CurrentCulture, out decimal nombre)) return nombre;
                if (DateTime.TryParse(texte, CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime date)) return date;
                if (bool.TryParse(texte, out bool booleen)) return booleen;
                return texte;
            }

            internal CriteriaOperator Critere()
            {
                string operateur = (string)_operateur.SelectedItem;
                if (operateur == "Expression") return CriteriaOperator.Parse(_valeur.Text);
                string champ = Colonne?.FieldName;
                if (champ == null || operateur == null) return null;
                var propriete = new OperandProperty(champ);
                if (operateur == "Est vide") return new UnaryOperator(UnaryOperatorType.IsNull, propriete);
                if (operateur == "N'est pas vide") return new UnaryOperator(UnaryOperatorType.Not, new UnaryOperator(UnaryOperatorType.IsNull, propriete));
                if (Liste)
                {
                    var dans = new InOperator(propriete, _valeur.Text.Split(',').Where(t => t.Trim().Length > 0).Select(t => (CriteriaOperator)new OperandValue(Convertir(t))));
                    return operateur == "Dans" ? (CriteriaOperator)dans : new UnaryOperator(UnaryOperatorType.Not, dans);
                }
                object valeur = _valeur is LookUpEdit choix ? choix.EditValue : Convertir(_valeur.Text);
                if (operateur == "Contient") return new FunctionOperator(FunctionOperatorType.Contains, propriete, new OperandValue(Convert.ToString(valeur, CultureInfo.CurrentCulture)));
                var types = new Dictionary<string, BinaryOperatorType>
                {
                    { "=", BinaryOperatorType.Equal }, { "<>", BinaryOperatorType.NotEqual }, { "<", BinaryOperatorType.Less },
                    { "<=", BinaryOperatorType.LessOrEqual }, { ">", BinaryOperatorType.Greater }, { ">=", BinaryOperatorType.GreaterOrEqual }
                };
                return new BinaryOperator(propriete, new OperandValue(valeur), types[operateur]);
            }
        }

        private class Element
        {
            internal Element(string champ, string libelle)
            {
                Champ = champ;
                Libelle = libelle;
            }

            internal string Champ { get; }
            private string Libelle { get; }

            public override string ToString() => Libelle;
        }
    }

    /// <summary>The dialog showing a view's filter control with its OK, Cancel and Apply buttons.</summary>
    public class FilterBuilder : Form
    {
        private readonly ColumnView _vue;

        internal FilterBuilder(ColumnView vue, GridColumn colonne)
        {
            _vue = vue;
            Text = "Éditeur de filtre";
            Size = new Size(760, 420);
            StartPosition = FormStartPosition.CenterParent;
            FilterControl = new FilterControl(vue) { Dock = DockStyle.Fill, Name = "fcMain" };
            FilterControl.FilterCriteria = vue.ActiveFilterCriteria;
            var boutons = new LayoutControl { Dock = DockStyle.Bottom, Height = 120, Name = "lcMain" };
            var ok = new SimpleButton { Name = "sbOK", Text = "OK", Height = 26 };
            var annuler = new SimpleButton { Name = "sbCancel", Text = "Annuler", Height = 26, DialogResult = DialogResult.Cancel };
            var appliquer = new SimpleButton { Name = "sbApply", Text = "Appliquer", Height = 26 };
            ok.Click += (s, e) => { Appliquer(); DialogResult = DialogResult.OK; };
            appliquer.Click += (s, e) => Appliquer();
            boutons.AddItem(ok).TextVisible = false;
            boutons.AddItem(annuler).TextVisible = false;
            boutons.AddItem(appliquer).TextVisible = false;
            Controls.Add(FilterControl);
            Controls.Add(boutons);
            CancelButton = annuler;
        }

        public FilterControl FilterControl { get; }

        private void Appliquer()
        {
            try
            {
                _vue.ActiveFilterCriteria = FilterControl.FilterCriteria;
            }
            catch (FormatException ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
