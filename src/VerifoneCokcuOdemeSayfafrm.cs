/*
 * Splits the sale total shown on the open quick-sale form into payment rows. The grid is the only
 * state: the remaining amount is always recomputed as that form's general total minus every row's
 * Tutar. Ekle appends a row only when the amount fits the remainder, and Öde only proceeds when
 * the remainder is exactly zero. Öde first charges each card row on the device through
 * CokluKartOdemesiAl, then hands saving to CokluOdemeleriKaydet and closes with OK.
 */
using System;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Yazarkasada çoklu ödeme: tutar nakit, kredi kartı ve açık hesap parçalarına bölünür; kart parçaları cihazdan çekilir,
    /// sonra bütün parçalar PosIslemDetay'a yazılır ve kimlikleri hızlı satış ekranına (gelenId) verilir (OK).
    /// </summary>
    public class VerifoneCokcuOdemeSayfafrm : Form
    {
        /// <summary>
        /// Nothing in this form sets this field; whatever it holds when Öde succeeds is passed to
        /// CokluOdemeleriKaydet.
        /// </summary>
        public int GelenFatura_Id;
        public DataGridView grdOdemeIslemleri;
        private ComboBox cbOdemeTip;
        private TextBox txtTutar;
        private Button btnEkle, btnOde;
        private Label lblToplam;

        public VerifoneCokcuOdemeSayfafrm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.grdOdemeIslemleri = new DataGridView();
            this.cbOdemeTip = new ComboBox();
            this.txtTutar = new TextBox();
            this.btnEkle = new Button();
            this.btnOde = new Button();
            this.lblToplam = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.grdOdemeIslemleri)).BeginInit();
            this.SuspendLayout();
            // 
            // cbOdemeTip
            // 
            this.cbOdemeTip.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbOdemeTip.Items.AddRange(new object[] { "Nakit", "Kredi Kartı", "Açık Hesap" });
            this.cbOdemeTip.Location = new System.Drawing.Point(12, 12);
            this.cbOdemeTip.Name = "cbOdemeTip";
            this.cbOdemeTip.Size = new System.Drawing.Size(130, 24);
            // 
            // txtTutar
            // 
            this.txtTutar.Location = new System.Drawing.Point(148, 12);
            this.txtTutar.Name = "txtTutar";
            this.txtTutar.Size = new System.Drawing.Size(100, 22);
            // 
            // btnEkle
            // 
            this.btnEkle.Location = new System.Drawing.Point(254, 10);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(70, 28);
            this.btnEkle.Text = "Ekle";
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            // 
            // grdOdemeIslemleri
            // 
            this.grdOdemeIslemleri.AllowUserToAddRows = false;
            this.grdOdemeIslemleri.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grdOdemeIslemleri.Columns.Add("OdemeTip", "Ödeme Tipi");
            this.grdOdemeIslemleri.Columns.Add("Tutar", "Tutar");
            this.grdOdemeIslemleri.Location = new System.Drawing.Point(12, 44);
            this.grdOdemeIslemleri.Name = "grdOdemeIslemleri";
            this.grdOdemeIslemleri.ReadOnly = true;
            this.grdOdemeIslemleri.Size = new System.Drawing.Size(312, 160);
            // 
            // lblToplam
            // 
            this.lblToplam.AutoSize = true;
            this.lblToplam.Location = new System.Drawing.Point(12, 216);
            this.lblToplam.Name = "lblToplam";
            // 
            // btnOde
            // 
            this.btnOde.Location = new System.Drawing.Point(224, 210);
            this.btnOde.Name = "btnOde";
            this.btnOde.Size = new System.Drawing.Size(100, 30);
            this.btnOde.Text = "Ödemeyi Al";
            this.btnOde.Click += new System.EventHandler(this.btnOde_Click);
            // 
            // VerifoneCokcuOdemeSayfafrm
            // 
            this.ClientSize = new System.Drawing.Size(336, 252);
            this.Controls.Add(this.cbOdemeTip);
            this.Controls.Add(this.txtTutar);
            this.Controls.Add(this.btnEkle);
            this.Controls.Add(this.grdOdemeIslemleri);
            this.Controls.Add(this.lblToplam);
            this.Controls.Add(this.btnOde);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "VerifoneCokcuOdemeSayfafrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Yazarkasa Çoklu Ödeme";
            this.Load += new System.EventHandler(this.VerifoneCokcuOdemeSayfafrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdOdemeIslemleri)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Looks the quick-sale form up by name on every access. If no form of that name is open,
        /// the indexer gives null and any member access through this property throws.
        /// </summary>
        HizliSatisYapfrm HizliSatis { get { return (HizliSatisYapfrm)Application.OpenForms["HizliSatisYapfrm"]; } }

        /// <summary>
        /// Example: general total 100 with rows 30 and 50 gives 20. Rows hold the decimal added in
        /// btnEkle_Click, so Convert.ToDecimal reads them back without text parsing.
        /// </summary>
        decimal Kalan()
        {
            decimal kalan = EnumCeviri.TryToDecimal(HizliSatis.txtGenelToplamTL.Text);
            foreach (DataGridViewRow satir in grdOdemeIslemleri.Rows)
                kalan -= Convert.ToDecimal(satir.Cells["Tutar"].Value);
            return kalan;
        }

        private void VerifoneCokcuOdemeSayfafrm_Load(object sender, EventArgs e)
        {
            cbOdemeTip.SelectedIndex = 0;
            txtTutar.Text = Kalan().ToString("N");
            lblToplam.Text = "Kalan : " + Kalan().ToString("N");
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            decimal tutar = EnumCeviri.TryToDecimal(txtTutar.Text);
            // Keeps the grid sum from ever passing the total. Example: with 20 remaining, 25 is
            // rejected, while 20 is added and leaves 0, which Öde requires.
            if (tutar <= 0 || tutar > Kalan())
            {
                MessageBox.Show("Kalan tutarı aşmayan bir tutar giriniz.", "Çoklu Ödeme", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The combo text stored here is compared literally with "Kredi Kartı" in btnOde_Click,
            // so the item text and that literal must stay identical.
            grdOdemeIslemleri.Rows.Add(cbOdemeTip.Text, tutar);
            txtTutar.Text = Kalan().ToString("N");
            lblToplam.Text = "Kalan : " + Kalan().ToString("N");
        }

        private void btnOde_Click(object sender, EventArgs e)
        {
            if (Kalan() != 0)
            {
                MessageBox.Show("Ödemelerin toplamı satış tutarına eşit olmalıdır.", "Çoklu Ödeme", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            foreach (DataGridViewRow satir in grdOdemeIslemleri.Rows)
            {
                // Card rows are charged in grid order and the loop stops at the first false.
                // Saving happens only after every card row succeeded.
                if (satir.Cells["OdemeTip"].Value.Equals("Kredi Kartı") && !HizliSatis.CokluKartOdemesiAl(Convert.ToDecimal(satir.Cells["Tutar"].Value).ToString("N")))
                {
                    MessageBox.Show("Kart ödemesi alınamadı.", "Yazarkasa", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            HizliSatis.CokluOdemeleriKaydet(GelenFatura_Id);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
