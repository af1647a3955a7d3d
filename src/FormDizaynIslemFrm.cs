using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// The per-user layout editor: the caller sets objeler (the controls to dress); each one is
    /// shown in a property grid as its Kontrol description (colours, columns, widths...), a change
    /// is applied to the control at once, Kaydet stores the layouts in genelAyar for this user
    /// (NesneOkuYaz.NesneYaz) and Sıfırla deletes them (NesneOkuYaz.NesneSil).
    /// </summary>
    public partial class FormDizaynIslemFrm : Form
    {
        public List<Control> objeler = new List<Control>();
        private Kontrol seciliKontrol;

        public FormDizaynIslemFrm()
        {
            InitializeComponent();
        }

        private void FormDizaynIslemFrm_Load(object sender, EventArgs e)
        {
            cbNesneler.Items.Clear();
            foreach (Control nesne in objeler)
                cbNesneler.Items.Add(nesne.Name);
            if (cbNesneler.Items.Count > 0)
                cbNesneler.SelectedIndex = 0;
        }

        private void cbNesneler_SelectedIndexChanged(object sender, EventArgs e)
        {
            seciliKontrol = Kontrol.ToKontrol(objeler[cbNesneler.SelectedIndex]);
            propertyGrid1.SelectedObject = seciliKontrol;
        }

        /// <summary>Redraws the property grid; the column list calls it when it changes.</summary>
        public void guncelle()
        {
            propertyGrid1.Refresh();
        }

        private void propertyGrid1_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            Kontrol.ToControl(objeler[cbNesneler.SelectedIndex], seciliKontrol);
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            NesneOkuYaz.NesneYaz(objeler);
            MessageBox.Show("Tasarım kaydedildi.", "Form Tasarımı", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnSifirla_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Kayıtlı tasarım silinecek ve form kapanacak. Devam edilsin mi?", "Form Tasarımı", MessageBoxButtons.OKCancel) == DialogResult.OK)
                NesneOkuYaz.NesneSil(objeler);
        }
    }
}
