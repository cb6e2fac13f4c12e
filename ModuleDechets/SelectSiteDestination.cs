/*
 * Shows a labelled drop-down of sites from a DataTable and binds the chosen site's id to a
 * DataItemSite, so picking an entry writes its id into that object's Id.
 */
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace ModuleDechets
{
    public class SelectSiteDestination : XtraUserControl
    {
        public SelectSiteDestination(DataItemSite va_I_Data, DataTable va_I_dtSites)
        {
            var layoutControl = new LayoutControl
            {
                Dock = DockStyle.Fill,
            };

            // The table needs "id" and "description" columns; DropDownList blocks free text, so
            // only listed ids can be chosen.
            var comboSites = new ComboBox
            {
                ValueMember = "id",
                DisplayMember = "description",
                DropDownStyle = ComboBoxStyle.DropDownList,
                DataSource = va_I_dtSites
            };

            layoutControl.AddItem("Copie vers site : ", comboSites).TextVisible = true;
            Controls.Add(layoutControl);

            this.Height = 80;
            this.Width = 300;
            this.Dock = DockStyle.Top;
            // Bound after DataSource is set, so the list is already filled when the current Id
            // preselects a site.
            comboSites.DataBindings.Add("SelectedValue", va_I_Data, "Id");
        }

    }

    /// <summary>
    /// Only Id is bound to the combo.
    /// </summary>
    public class DataItemSite
    {
        public int Id { get; set; }
        public string Description { get; set; }
    }
}
