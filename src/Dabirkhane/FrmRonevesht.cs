/*
 * Builds copy recipients as DestinationSchema entries in memory. The combo offers every unit
 * except the current user (Tag) and the main recipient (GirandeId). Add appends an entry built
 * from the chosen unit and type, and Delete removes one by its list position. The form persists
 * nothing; the result is left in the public Dest list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Business;
using Common;

namespace Dabirkhane
{
    public partial class FrmRonevesht : Form
    {
        /// <summary>
        /// Must be set before Load, because BindCombo filters on it then.
        /// </summary>
        public int GirandeId;
        /// <summary>
        /// Public, so it can be preloaded before showing; BindList displays any existing entries on
        /// Load.
        /// </summary>
        public List<DestinationSchema> Dest = new List<DestinationSchema>();

        public FrmRonevesht()
        {
            InitializeComponent();
        }

        void BindCombo()
        {
            var list = new UnitInBS().SelectAllRows().Where(p => p.Id != Convert.ToInt32(Tag) && p.Id != GirandeId);
            CmbUnit.DisplayMember = "SematName";
            CmbUnit.ValueMember = "Id";
            CmbUnit.DataSource = list.ToList();
            // Selecting the first type keeps CmbType.Text from being empty when Add is pressed.
            CmbType.SelectedIndex = 0;
        }

        void BindList()
        {
            lsbRonevesht.Items.Clear();
            foreach (DestinationSchema dst in Dest)
            {
                // One item per entry, in Dest's order, which btnDelete_Click relies on.
                lsbRonevesht.Items.Add(dst.Unit.SematName + "، " + dst.Type);
            }
        }

        private void FrmRonevesht_Load(object sender, EventArgs e)
        {
            BindCombo();
            BindList();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (CmbUnit.SelectedIndex < 0)
                return;
            UnitInSchema unit = (UnitInSchema)CmbUnit.SelectedItem;
            DestinationSchema obj = new DestinationSchema();
            obj.UnitId = unit.Id;
            obj.Unit = unit;
            obj.Type = CmbType.Text;
            obj.Kind = 2;
            // Only the first two type options set NP and an initial follow-up status; the third
            // leaves both at their defaults.
            if (CmbType.Text == "استحضار" || CmbType.Text == "اقدام")
            {
                obj.NP = true;
                obj.Peygiri = "مشاهده نشده";
            }
            Dest.Add(obj);
            BindList();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (lsbRonevesht.SelectedIndex < 0)
                return;
            // The list box index equals the Dest index because BindList adds items in Dest's
            // order.
            Dest.RemoveAt(lsbRonevesht.SelectedIndex);
            BindList();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
