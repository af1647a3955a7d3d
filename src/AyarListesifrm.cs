/*
 * Shows a list of ProgramAyar entries in a grid. The grid is bound through a BindingList that
 * wraps the list it is given, so cell edits write into the entries of that list. The Kaydet button
 * commits the current edit, runs the virtual Kaydet hook and closes with OK. KullaniciProgramAyar
 * passes the shared edit list and keeps the empty hook. SatisyapAyarFrm passes a new list of the
 * entries whose AyarAdi starts with "SatisYap", and saves through
 * VeriServisleri.KullaniciAyarKaydet.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>Program ayarlarından bir listenin (AyarAdi / AyarDeger) değerlerini düzenleten pencere.</summary>
    public class AyarListesifrm : Form
    {
        public DataGridView dgvAyarlar;
        public Button btnKaydet;
        protected readonly List<ProgramAyar> ayarlar;

        public AyarListesifrm() : this(new List<ProgramAyar>(), "")
        {
        }

        public AyarListesifrm(List<ProgramAyar> ayarlar, string baslik)
        {
            this.ayarlar = ayarlar;
            InitializeComponent();
            Name = GetType().Name;
            Text = baslik;
            dgvAyarlar.DataSource = new BindingList<ProgramAyar>(ayarlar);
        }

        private void InitializeComponent()
        {
            this.dgvAyarlar = new System.Windows.Forms.DataGridView();
            this.btnKaydet = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAyarlar)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvAyarlar
            // 
            this.dgvAyarlar.AllowUserToAddRows = false;
            this.dgvAyarlar.AllowUserToDeleteRows = false;
            this.dgvAyarlar.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvAyarlar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAyarlar.Name = "dgvAyarlar";
            this.dgvAyarlar.RowHeadersVisible = false;
            this.dgvAyarlar.TabIndex = 0;
            this.dgvAyarlar.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvAyarlar_DataBindingComplete);
            // 
            // btnKaydet
            // 
            this.btnKaydet.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(484, 30);
            this.btnKaydet.TabIndex = 1;
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // AyarListesifrm
            // 
            this.ClientSize = new System.Drawing.Size(484, 461);
            this.Controls.Add(this.dgvAyarlar);
            this.Controls.Add(this.btnKaydet);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.dgvAyarlar)).EndInit();
            this.ResumeLayout(false);
        }

        private void dgvAyarlar_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // This needs ProgramAyar to expose a property named AyarAdi; if it does not, the
            // column lookup returns null and this line throws.
            dgvAyarlar.Columns["AyarAdi"].ReadOnly = true;
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // EndEdit commits the cell still being edited, so its value reaches the bound entry
            // before Kaydet runs; without it, the last typed value could be lost.
            dgvAyarlar.EndEdit();
            Kaydet();
            // A caller using ShowDialog sees OK only on this path; closing the window any other
            // way leaves the default result.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Does nothing in the base class, so edits remain only in the bound entries unless a
        /// subclass persists them.
        /// </summary>
        protected virtual void Kaydet()
        {
        }
    }

    /// <summary>Düzenlenen kullanıcının ek program ayarları; Kullanıcı İşlemleri kaydedilince JSON olarak yazılır.</summary>
    public class KullaniciProgramAyar : AyarListesifrm
    {
        public KullaniciProgramAyar() : base(VeriServisleri.ProgramGenelAyarlarListeKullanciDuzenle, "Kullanıcı Ek Ayarları") { }
    }

    /// <summary>Oturumdaki kullanıcının alış / satış ekranı ayarları.</summary>
    public class SatisyapAyarFrm : AyarListesifrm
    {
        public SatisyapAyarFrm() : base(VeriServisleri.ProgramGenelAyarlarListe.Where(x => x.AyarAdi.StartsWith("SatisYap")).ToList(), "Alış / Satış Panel Ayarları") { }

        protected override void Kaydet()
        {
            VeriServisleri.KullaniciAyarKaydet();
        }
    }
}
