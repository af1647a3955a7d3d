/*
 * Dialog that binds one quick sale button to a stock item for the user's branch. The caller may
 * set butonAdi; otherwise load takes the name of the right-clicked button from an open
 * HizliSatisYapfrm. Ürün Seç opens the product finder and keeps the chosen id and name. Kaydet
 * replaces any existing binding for that button and branch.
 */
using System;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>Hızlı satışta sağ tıklanan düğmeye bir stok bağlar (HizliSatisButonAyarlari: buton_name, stok_id, subeAdi).</summary>
    public class HizliSatisButonAyarlarfrm : Form
    {
        public string butonAdi;
        string stokId;
        private Label lblButon, lblUrun;
        private Button btnUrunSec, btnKaydet;

        public HizliSatisButonAyarlarfrm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblButon = new Label();
            this.lblUrun = new Label();
            this.btnUrunSec = new Button();
            this.btnKaydet = new Button();
            this.SuspendLayout();
            // 
            // lblButon
            // 
            this.lblButon.AutoSize = true;
            this.lblButon.Location = new System.Drawing.Point(12, 14);
            this.lblButon.Name = "lblButon";
            // 
            // lblUrun
            // 
            this.lblUrun.Location = new System.Drawing.Point(12, 44);
            this.lblUrun.Name = "lblUrun";
            this.lblUrun.Size = new System.Drawing.Size(260, 20);
            this.lblUrun.Text = "Ürün seçilmedi";
            // 
            // btnUrunSec
            // 
            this.btnUrunSec.Location = new System.Drawing.Point(12, 72);
            this.btnUrunSec.Name = "btnUrunSec";
            this.btnUrunSec.Size = new System.Drawing.Size(120, 30);
            this.btnUrunSec.Text = "Ürün Seç";
            this.btnUrunSec.Click += new System.EventHandler(this.btnUrunSec_Click);
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(172, 72);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(100, 30);
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // HizliSatisButonAyarlarfrm
            // 
            this.ClientSize = new System.Drawing.Size(286, 114);
            this.Controls.Add(this.lblButon);
            this.Controls.Add(this.lblUrun);
            this.Controls.Add(this.btnUrunSec);
            this.Controls.Add(this.btnKaydet);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "HizliSatisButonAyarlarfrm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Hızlı Ürün Tanımla";
            this.Load += new System.EventHandler(this.HizliSatisButonAyarlarfrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void HizliSatisButonAyarlarfrm_Load(object sender, EventArgs e)
        {
            // butonAdi is filled only when the caller left it null. If no quick sale screen is
            // open it stays null, and saving then refuses.
            if (butonAdi == null && Application.OpenForms["HizliSatisYapfrm"] is HizliSatisYapfrm hizli && hizli.SagTikButton != null)
                butonAdi = hizli.SagTikButton.Name;
            lblButon.Text = "Düğme : " + butonAdi;
        }

        private void btnUrunSec_Click(object sender, EventArgs e)
        {
            HizliSatisYapUrunBulfrm bul = new HizliSatisYapUrunBulfrm();
            if (bul.ShowDialog() != DialogResult.OK)
                return;
            // The id is kept only on OK, so cancelling the finder keeps the earlier choice.
            stokId = bul.id;
            lblUrun.Text = bul.satisStok_adi;
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(butonAdi) || string.IsNullOrEmpty(stokId))
            {
                MessageBox.Show("Düğme için bir ürün seçiniz.", "Hızlı Ürün", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            var satir = new { buton_name = butonAdi, stok_id = Convert.ToInt32(stokId), subeAdi = VeriServisleri.kullanici_subeAdi };
            // Deleting before inserting means repeated saves replace the button's binding instead
            // of adding more rows.
            VeriServisleri.calistir("delete from HizliSatisButonAyarlari where buton_name = ?buton_name? and subeAdi = ?subeAdi?", satir);
            VeriServisleri.calistir("insert into HizliSatisButonAyarlari (buton_name, stok_id, subeAdi) values (?buton_name?, ?stok_id?, ?subeAdi?)", satir);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
