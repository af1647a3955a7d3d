/*
 * Splits a sale total into cash and card parts. The caller must set odenecekGelenTutar before
 * showing the dialog. Each Ekle adds a row to gelenCokluOdeme, which is bound to the grid, and the
 * remainder is recomputed from all rows every time. The dialog closes with OK only when the
 * remainder is exactly zero. Cash rows carry the kasa id in KasaId with BankaId 0, and card rows
 * do the reverse.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Ödenecek tutarı nakit (kasa) ve kredi kartı (banka) parçalarına böler. OK'de gelenCokluOdeme satırları:
    /// OdemeTipi, Tutar, BankaId, Aciklama, KasaId (sütun 4).
    /// </summary>
    public class HizliSatisYapCokluOdeme : Form
    {
        public float odenecekGelenTutar;
        public DataTable gelenCokluOdeme = new DataTable();

        private ComboBox cbOdemeTipi, cbHesap;
        private TextBox txtTutar;
        private Button btnEkle, btnSil, btnTamam;
        private DataGridView dgvOdemeler;
        private Label lblKalan;

        public HizliSatisYapCokluOdeme()
        {
            // Column order matters, because rows are added positionally.
            gelenCokluOdeme.Columns.Add("OdemeTipi");
            gelenCokluOdeme.Columns.Add("Tutar", typeof(decimal));
            gelenCokluOdeme.Columns.Add("BankaId", typeof(int));
            gelenCokluOdeme.Columns.Add("Aciklama");
            gelenCokluOdeme.Columns.Add("KasaId", typeof(int));
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.cbOdemeTipi = new ComboBox();
            this.cbHesap = new ComboBox();
            this.txtTutar = new TextBox();
            this.btnEkle = new Button();
            this.btnSil = new Button();
            this.btnTamam = new Button();
            this.dgvOdemeler = new DataGridView();
            this.lblKalan = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOdemeler)).BeginInit();
            this.SuspendLayout();
            // 
            // cbOdemeTipi
            // 
            this.cbOdemeTipi.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbOdemeTipi.Items.AddRange(new object[] { "Nakit", "Kredi Kartı" });
            this.cbOdemeTipi.Location = new System.Drawing.Point(12, 12);
            this.cbOdemeTipi.Name = "cbOdemeTipi";
            this.cbOdemeTipi.Size = new System.Drawing.Size(110, 24);
            this.cbOdemeTipi.SelectedIndexChanged += new System.EventHandler(this.cbOdemeTipi_SelectedIndexChanged);
            // 
            // cbHesap
            // 
            this.cbHesap.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbHesap.Location = new System.Drawing.Point(128, 12);
            this.cbHesap.Name = "cbHesap";
            this.cbHesap.Size = new System.Drawing.Size(160, 24);
            // 
            // txtTutar
            // 
            this.txtTutar.Location = new System.Drawing.Point(294, 12);
            this.txtTutar.Name = "txtTutar";
            this.txtTutar.Size = new System.Drawing.Size(90, 22);
            // 
            // btnEkle
            // 
            this.btnEkle.Location = new System.Drawing.Point(390, 10);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(70, 28);
            this.btnEkle.Text = "Ekle";
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            // 
            // dgvOdemeler
            // 
            this.dgvOdemeler.AllowUserToAddRows = false;
            this.dgvOdemeler.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvOdemeler.Location = new System.Drawing.Point(12, 44);
            this.dgvOdemeler.Name = "dgvOdemeler";
            this.dgvOdemeler.ReadOnly = true;
            this.dgvOdemeler.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvOdemeler.Size = new System.Drawing.Size(448, 180);
            // 
            // lblKalan
            // 
            this.lblKalan.AutoSize = true;
            this.lblKalan.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
            this.lblKalan.Location = new System.Drawing.Point(12, 236);
            this.lblKalan.Name = "lblKalan";
            // 
            // btnSil
            // 
            this.btnSil.Location = new System.Drawing.Point(298, 230);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new System.Drawing.Size(70, 30);
            this.btnSil.Text = "Sil";
            this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
            // 
            // btnTamam
            // 
            this.btnTamam.Location = new System.Drawing.Point(374, 230);
            this.btnTamam.Name = "btnTamam";
            this.btnTamam.Size = new System.Drawing.Size(86, 30);
            this.btnTamam.Text = "Ödemeyi Al";
            this.btnTamam.Click += new System.EventHandler(this.btnTamam_Click);
            // 
            // HizliSatisYapCokluOdeme
            // 
            this.AcceptButton = this.btnEkle;
            this.ClientSize = new System.Drawing.Size(472, 272);
            this.Controls.Add(this.cbOdemeTipi);
            this.Controls.Add(this.cbHesap);
            this.Controls.Add(this.txtTutar);
            this.Controls.Add(this.btnEkle);
            this.Controls.Add(this.dgvOdemeler);
            this.Controls.Add(this.lblKalan);
            this.Controls.Add(this.btnSil);
            this.Controls.Add(this.btnTamam);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "HizliSatisYapCokluOdeme";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Çoklu Ödeme";
            this.Load += new System.EventHandler(this.HizliSatisYapCokluOdeme_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOdemeler)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void HizliSatisYapCokluOdeme_Load(object sender, EventArgs e)
        {
            dgvOdemeler.DataSource = gelenCokluOdeme;
            cbOdemeTipi.SelectedIndex = 0;
            KalanGoster();
        }

        /// <summary>
        /// The total is converted to decimal and the result rounded to cents. For example, a total
        /// of 100 with rows of 60 and 25.50 leaves 14.50.
        /// </summary>
        decimal Kalan()
        {
            decimal odenen = 0;
            foreach (DataRow satir in gelenCokluOdeme.Rows)
                odenen += (decimal)satir["Tutar"];
            return Math.Round((decimal)odenecekGelenTutar - odenen, 2);
        }

        void KalanGoster()
        {
            lblKalan.Text = "Kalan : " + Kalan().ToString("N");
            // The amount box is prefilled with the remainder, so pressing Enter (AcceptButton is
            // Ekle) pays the rest in one step.
            txtTutar.Text = Kalan().ToString("N");
        }

        private void cbOdemeTipi_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The account list switches between cash boxes and banks. The default is
            // VarsayilanKasa_id for cash or VarsayilanBanka_id for card. A default of 0, or no
            // settings row, keeps the list's own first selection.
            bool nakit = cbOdemeTipi.Text == "Nakit";
            cbHesap.DataSource = nakit
                ? VeriServisleri.gosterTablo("select id, kasaAdi as ad from kasalar where subeAdi = ?subeAdi?", new { subeAdi = VeriServisleri.kullanici_subeAdi })
                : VeriServisleri.gosterTablo("select id, banka_adi as ad from banka where subeAdi = ?subeAdi?", new { subeAdi = VeriServisleri.kullanici_subeAdi });
            cbHesap.DisplayMember = "ad";
            cbHesap.ValueMember = "id";
            int varsayilan = VeriServisleri.drPublicHizliAyar == null ? 0 : EnumCeviri.TryToInt(VeriServisleri.drPublicHizliAyar[nakit ? "VarsayilanKasa_id" : "VarsayilanBanka_id"].ToString());
            if (varsayilan != 0)
                cbHesap.SelectedValue = varsayilan;
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            decimal tutar = EnumCeviri.TryToDecimal(txtTutar.Text);
            // Rejects amounts that are zero, negative or above the remainder, so the rows never
            // sum past the total. With 40 remaining, 50 is refused.
            if (tutar <= 0 || tutar > Kalan() || cbHesap.SelectedValue == null)
            {
                MessageBox.Show("Kalan tutarı aşmayan bir tutar ve bir " + (cbOdemeTipi.Text == "Nakit" ? "kasa" : "banka") + " seçiniz.", "Çoklu Ödeme", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int hesap = Convert.ToInt32(cbHesap.SelectedValue);
            bool nakit = cbOdemeTipi.Text == "Nakit";
            // Values are added in column order: OdemeTipi, Tutar, BankaId, then the account name
            // as Aciklama, then KasaId.
            gelenCokluOdeme.Rows.Add(cbOdemeTipi.Text, tutar, nakit ? 0 : hesap, cbHesap.Text, nakit ? hesap : 0);
            KalanGoster();
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            if (dgvOdemeler.CurrentRow == null)
                return;
            gelenCokluOdeme.Rows.RemoveAt(dgvOdemeler.CurrentRow.Index);
            KalanGoster();
        }

        private void btnTamam_Click(object sender, EventArgs e)
        {
            // Closing requires an exact zero. Both a shortfall and any leftover block OK.
            if (Kalan() != 0)
            {
                MessageBox.Show("Ödemelerin toplamı satış tutarına eşit olmalıdır.", "Çoklu Ödeme", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
