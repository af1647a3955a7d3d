/*
 * Lists the user's branch stock filtered by name, code or barcode, and refreshes the list on load
 * and on every change to the search text. When a row is picked by button, Enter or double-click,
 * the full stock row is reread by its id. Its columns are copied into the public string fields,
 * then the dialog closes with OK. The caller should read those fields only after ShowDialog
 * returns OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>Şubenin stoklarında ada, koda ya da barkoda göre arar; seçilen ürünün bilgileri alanlara yazılır (OK).</summary>
    public class HizliSatisYapUrunBulfrm : Form
    {
        /// <summary>
        /// Each field holds the column's ToString(), so a DBNull column arrives as an empty string,
        /// not null.
        /// </summary>
        public string id, satisStok_adi, satisStok_satisFiyat, satisStok_alisBirimFiyat, satisStok_kdvOran, satisStok_kdvDahil, satisStok_barkod, satisStok_kodu,
            satisStok_birim, satisStok_resimYolu, satisStok_otvOran, satisStok_stokRafi, satisStok_stokOzelKod1, satisStok_stokOzelKod2, satisStok_stokOzelKod3, satisStok_stokOzelKod4;
        public int satisStok_stoklot_id;

        private Label label1;
        private TextBox txtAra;
        private DataGridView dgvStok;
        private Button btnSec;

        public HizliSatisYapUrunBulfrm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtAra = new System.Windows.Forms.TextBox();
            this.dgvStok = new System.Windows.Forms.DataGridView();
            this.btnSec = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStok)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Ara :";
            // 
            // txtAra
            // 
            this.txtAra.Location = new System.Drawing.Point(56, 12);
            this.txtAra.Name = "txtAra";
            this.txtAra.Size = new System.Drawing.Size(300, 22);
            this.txtAra.TabIndex = 0;
            this.txtAra.TextChanged += new System.EventHandler(this.txtAra_TextChanged);
            // 
            // dgvStok
            // 
            this.dgvStok.AllowUserToAddRows = false;
            this.dgvStok.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvStok.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvStok.Location = new System.Drawing.Point(12, 42);
            this.dgvStok.MultiSelect = false;
            this.dgvStok.Name = "dgvStok";
            this.dgvStok.ReadOnly = true;
            this.dgvStok.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStok.Size = new System.Drawing.Size(560, 300);
            this.dgvStok.TabIndex = 1;
            this.dgvStok.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStok_CellDoubleClick);
            // 
            // btnSec
            // 
            this.btnSec.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSec.Location = new System.Drawing.Point(472, 350);
            this.btnSec.Name = "btnSec";
            this.btnSec.Size = new System.Drawing.Size(100, 30);
            this.btnSec.TabIndex = 2;
            this.btnSec.Text = "Seç";
            this.btnSec.UseVisualStyleBackColor = true;
            this.btnSec.Click += new System.EventHandler(this.btnSec_Click);
            // 
            // HizliSatisYapUrunBulfrm
            // 
            this.AcceptButton = this.btnSec;
            this.ClientSize = new System.Drawing.Size(584, 392);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtAra);
            this.Controls.Add(this.dgvStok);
            this.Controls.Add(this.btnSec);
            this.Name = "HizliSatisYapUrunBulfrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ürün Bul";
            this.Load += new System.EventHandler(this.HizliSatisYapUrunBulfrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStok)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void HizliSatisYapUrunBulfrm_Load(object sender, EventArgs e)
        {
            Listele();
        }

        private void txtAra_TextChanged(object sender, EventArgs e)
        {
            Listele();
        }

        /// <summary>
        /// Runs on Load and on every TextChanged of txtAra, so each keystroke sends a new query.
        /// </summary>
        void Listele()
        {
            // The search text is wrapped in % on both sides, so an empty box lists all stock of
            // the branch ordered by name, and "12" matches any name, code or barcode containing
            // 12.
            dgvStok.DataSource = VeriServisleri.gosterTablo(
                "select id, kod, BARKOD, ad, s_fiyat, birim from stok where subeAdi = ?subeAdi? and (ad like ?ara? or kod like ?ara? or BARKOD like ?ara?) order by ad",
                new { subeAdi = VeriServisleri.kullanici_subeAdi, ara = "%" + txtAra.Text + "%" });
        }

        private void dgvStok_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 on the header row, which is ignored; data rows go through btnSec so
            // both paths share one selection routine.
            if (e.RowIndex >= 0)
                btnSec.PerformClick();
        }

        private void btnSec_Click(object sender, EventArgs e)
        {
            // An empty grid has no current row, and then the dialog simply stays open.
            if (dgvStok.CurrentRow == null)
                return;
            // The grid carries only six columns, so prices, tax rates, image path, shelf and
            // special codes come from this second query on the selected id.
            DataRow stok = VeriServisleri.gosterTablo("select * from stok where id = ?id?", new { id = dgvStok.CurrentRow.Cells["id"].Value }).Rows[0];
            id = stok["id"].ToString();
            satisStok_adi = stok["ad"].ToString();
            satisStok_satisFiyat = stok["s_fiyat"].ToString();
            satisStok_alisBirimFiyat = stok["a_fiyat"].ToString();
            satisStok_kdvOran = stok["kdv_oran"].ToString();
            satisStok_kdvDahil = stok["kdv_dahil"].ToString();
            satisStok_barkod = stok["BARKOD"].ToString();
            satisStok_kodu = stok["kod"].ToString();
            satisStok_birim = stok["birim"].ToString();
            satisStok_resimYolu = stok["resimYolu"].ToString();
            satisStok_otvOran = stok["otv_oran"].ToString();
            satisStok_stokRafi = stok["stokRafi"].ToString();
            satisStok_stokOzelKod1 = stok["stokOzelKod1"].ToString();
            satisStok_stokOzelKod2 = stok["stokOzelKod2"].ToString();
            satisStok_stokOzelKod3 = stok["stokOzelKod3"].ToString();
            satisStok_stokOzelKod4 = stok["stokOzelKod4"].ToString();
            // OK is set only after every field has been filled.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
