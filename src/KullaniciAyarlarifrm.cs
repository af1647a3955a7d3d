/*
 * Lists users in a read-only grid and opens KullaniciAyarlariIslemlerifrm to add a user or edit
 * the selected one. Neither button passes user data to that form's constructor; both first write
 * it into static fields on VeriServisleri, so those fields must be set before the form is shown.
 * Double-clicking a row runs the same handler as Düzenle.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>Kullanıcı listesi; Yeni ve Düzenle, kullanıcıyı haklarıyla Kullanıcı İşlemleri'nde açar.</summary>
    public partial class KullaniciAyarlarifrm : Form
    {
        public KullaniciAyarlarifrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// When no branch name is set, the LIKE pattern "%" matches every branch; otherwise only
        /// the current branch's users are listed.
        /// </summary>
        string subeSuzgeci => VeriServisleri.kullanici_subeAdi ?? "%";

        private void KullaniciAyarlarifrm_Load(object sender, EventArgs e)
        {
            dgvKullaniciler.DataSource = VeriServisleri.gosterTablo("select * from users where subeAdi like ?sube?", new { sube = subeSuzgeci });
        }

        /// <summary>
        /// The assignment inside the if sets each column's visibility, so only kullanici, subeAdi
        /// and yonetim stay visible.
        /// </summary>
        private void dgvKullaniciler_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Gizli kolonlar doldurmaya katılmaz (Mono'da katılınca görünen üç kolon en dar genişlikte kalır).
            foreach (DataGridViewColumn kolon in dgvKullaniciler.Columns)
                if (!(kolon.Visible = kolon.Name == "kullanici" || kolon.Name == "subeAdi" || kolon.Name == "yonetim"))
                    kolon.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            VeriServisleri.kullaniciAyarDuzenleMi = "Yeni";
            // The VeriServisleri fields are shared statics, so Yeni clears the id and credentials
            // that an earlier Düzenle may have left.
            VeriServisleri.kullanici_id_KullaniciAyar = 0;
            VeriServisleri.kullanici_kullanici_KullaniciAyar = "";
            VeriServisleri.kullanici_sifre_KullaniciAyar = "";
            VeriServisleri.ProgramGenelAyarlarListeKullanciDuzenle = VeriServisleri.KullaniciAyarListesi("");
            new KullaniciAyarlariIslemlerifrm { KullaniciSubeAdiGiris = subeSuzgeci }.Show();
        }

        private void btnDuzenle_Click(object sender, EventArgs e)
        {
            // With an empty grid there is no current row, so nothing opens.
            if (dgvKullaniciler.CurrentRow == null)
                return;
            // The cast assumes the grid is bound to DataRowView items.
            var satir = ((DataRowView)dgvKullaniciler.CurrentRow.DataBoundItem).Row;
            VeriServisleri.kullaniciAyarDuzenleMi = "Düzenle";
            VeriServisleri.kullanici_id_KullaniciAyar = Convert.ToInt32(satir["id"]);
            VeriServisleri.kullanici_kullanici_KullaniciAyar = satir["kullanici"].ToString();
            VeriServisleri.kullanici_sifre_KullaniciAyar = satir["sifre"].ToString();
            VeriServisleri.ProgramGenelAyarlarListeKullanciDuzenle = VeriServisleri.KullaniciAyarListesi(satir["programAyarListe"].ToString());
            var islemler = new KullaniciAyarlariIslemlerifrm { KullaniciSubeAdiGiris = subeSuzgeci };
            islemler.Show();
            // Only the edit path calls YetkiDoldur, after Show and after the selected user's
            // fields are set.
            islemler.YetkiDoldur();
        }

        private void InitializeComponent()
        {
            this.dgvKullaniciler = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlButonlar = new System.Windows.Forms.FlowLayoutPanel();
            this.btnYeni = new System.Windows.Forms.Button();
            this.btnDuzenle = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKullaniciler)).BeginInit();
            this.pnlButonlar.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvKullaniciler
            // 
            this.dgvKullaniciler.AllowUserToAddRows = false;
            this.dgvKullaniciler.AllowUserToDeleteRows = false;
            this.dgvKullaniciler.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvKullaniciler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvKullaniciler.MultiSelect = false;
            this.dgvKullaniciler.Name = "dgvKullaniciler";
            this.dgvKullaniciler.ReadOnly = true;
            this.dgvKullaniciler.RowHeadersVisible = false;
            this.dgvKullaniciler.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvKullaniciler.TabIndex = 0;
            this.dgvKullaniciler.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvKullaniciler_DataBindingComplete);
            this.dgvKullaniciler.DoubleClick += new System.EventHandler(this.btnDuzenle_Click);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label1.ForeColor = System.Drawing.Color.DarkRed;
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(484, 22);
            this.label1.TabIndex = 1;
            // 
            // pnlButonlar
            // 
            this.pnlButonlar.Controls.Add(this.btnYeni);
            this.pnlButonlar.Controls.Add(this.btnDuzenle);
            this.pnlButonlar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlButonlar.Name = "pnlButonlar";
            this.pnlButonlar.Size = new System.Drawing.Size(484, 35);
            this.pnlButonlar.TabIndex = 2;
            // 
            // btnYeni
            // 
            this.btnYeni.Name = "btnYeni";
            this.btnYeni.Size = new System.Drawing.Size(110, 27);
            this.btnYeni.Text = "Yeni Kullanıcı";
            this.btnYeni.Click += new System.EventHandler(this.btnYeni_Click);
            // 
            // btnDuzenle
            // 
            this.btnDuzenle.Name = "btnDuzenle";
            this.btnDuzenle.Size = new System.Drawing.Size(110, 27);
            this.btnDuzenle.Text = "Düzenle";
            this.btnDuzenle.Click += new System.EventHandler(this.btnDuzenle_Click);
            // 
            // KullaniciAyarlarifrm
            // 
            this.ClientSize = new System.Drawing.Size(484, 361);
            this.Controls.Add(this.dgvKullaniciler);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pnlButonlar);
            this.Name = "KullaniciAyarlarifrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kullanıcı Ayarları";
            this.Load += new System.EventHandler(this.KullaniciAyarlarifrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvKullaniciler)).EndInit();
            this.pnlButonlar.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.DataGridView dgvKullaniciler;
        public System.Windows.Forms.Label label1;
        private System.Windows.Forms.FlowLayoutPanel pnlButonlar;
        public System.Windows.Forms.Button btnYeni;
        public System.Windows.Forms.Button btnDuzenle;
    }
}
