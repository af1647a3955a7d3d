/*
 * Runs a stock-card window that lists stock rows with a computed balance, shows the movements of
 * the selected stock, searches both grids and totals incoming and outgoing quantities. Every query
 * is built as SQL text, run through VeriServisleri.goster and filtered by the user's branch name
 * in kullanici_subeAdi. A balance is the sum of adet over rows whose tur is 'GİRİŞ' minus the sum
 * over rows whose tur is 'ÇIKIŞ'. Movement queries read the shared static VeriServisleri.stok_id
 * and splice in the depot fragments held in depoSorgu and depoSorguStokIslem. Text typed by the
 * user passes through tirnakKacir before it is placed inside quotes.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using System.Drawing.Printing;
using PCPOSOKC;
using Csharp_Elnovan_Muhasebe;
using static KullaniciKontrolKütüphane.Enum.Enums;
using KullaniciKontrolKütüphane;
using Ionic.Zip;
using static Csharp_Elnovan_Muhasebe.VeriServisleri;
using System.Drawing.Drawing2D;
using Newtonsoft.Json;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class StokKartlarifrm : Form
    {
        /// <summary>
        /// When true, dgvStokIslemGuncelle returns without querying, so the movement grid keeps
        /// whatever it already shows.
        /// </summary>
        private bool stokCekiliyor = false; // daha sonra ilk açılan zaman çekilmesi için. Çünkü çok fazla işlem var.
        /// <summary>
        /// Holds the last movement query built by dgvStokIslemGuncelle; it is rebuilt on every
        /// refresh that is not skipped.
        /// </summary>
        private string sqlCumlesiStokIsl = "";
        private string araBarkod = "", araStokRaf = "", araKod = "", araGrup = "", araAd = "", araSatisFiyat = "", araAliciUrunKodu = "", araSaticiUrunKodu = "";
        /// <summary>
        /// Starts true and is set to false as soon as dgvStokArama runs, in either search mode.
        /// </summary>
        private bool raporHepsiIlkAcilis = true;
        private List<string> listResimYolu;
        private string kayitYeniDuzenleMi;
        public string sqlStokKayit = "asd";
        private string resimYolu = "";
        private int DepoId = 0, seciliStokDepoId = 0;
        /// <summary>
        /// depoSorgu feeds the totals in lblBilgileriHesapla and depoSorguStokIslem feeds the
        /// movement grid. Both are pasted unchanged right after the stok_id condition, so an empty
        /// value means every depot and any other value must begin with " and ".
        /// </summary>
        private string depoSorgu = "", depoSorguStokIslem = "";
        private int sayac = 0;

        private System.Windows.Forms.Button btnCikis;
        /// <summary>
        /// The filter grid supplies per-column search boxes (GetAramaKutusu, GetDoluTextBoxList).
        /// Each box's Name is used directly as the SQL column name when a search clause is built.
        /// </summary>
        public ucFiltreliDataGridView dgvStoklar;
        private System.Windows.Forms.TextBox txtAraStokislAciklama;
        private System.Windows.Forms.TextBox txtAraStokislUnvan;
        private System.Windows.Forms.TextBox txtAraStokislTarih;
        private System.Windows.Forms.TextBox txtAraStokislMiktar;
        private System.Windows.Forms.TextBox txtAraStokislTuru;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem faturaGösterToolStripMenuItem;
        private System.Windows.Forms.DataGridView dgvSubeBakiyeSorgula;
        private System.Windows.Forms.ContextMenuStrip ctmsStokDigerIslemler;
        private System.Windows.Forms.TextBox txtStokAciklama;
        private System.Windows.Forms.TextBox txtİthalatciFirma;
        private System.Windows.Forms.TextBox txtGozetimNo;
        private System.Windows.Forms.TextBox txtMakbuzNo;
        private System.Windows.Forms.TextBox txtGumrukMudurlugu;
        private System.Windows.Forms.TextBox txtGumrukBeyn;
        private System.Windows.Forms.TextBox txtMotorNo;
        private System.Windows.Forms.TextBox txtSaseNo;
        private System.Windows.Forms.TextBox txtTip;
        private System.Windows.Forms.TextBox txtRenk;
        private System.Windows.Forms.TextBox txtModel;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtMarka;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        public System.Windows.Forms.ComboBox cbAcilisDepo;
        public System.Windows.Forms.ComboBox cbOtvDahilMi;
        public System.Windows.Forms.ComboBox cbKdvDahilMi;
        public System.Windows.Forms.ComboBox cbBirim;
        public System.Windows.Forms.TextBox txtBarkod;
        private System.Windows.Forms.Label label33;
        public System.Windows.Forms.ComboBox cbOivDahil;
        private System.Windows.Forms.TabPage tpTerazi;
        public System.Windows.Forms.ToolStripMenuItem düzeltF3ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem depoAktarToolStripMenuItem1;
        public System.Windows.Forms.ToolStripMenuItem silToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem şubedenAktarToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem lotEkleToolStripMenuItem;
        public System.Windows.Forms.Button btnBizerbaPLU;
        public System.Windows.Forms.Button btnPluBas;
        public System.Windows.Forms.Button btnDensiPLU;
        public System.Windows.Forms.TextBox txtOzelKod4;
        public System.Windows.Forms.Label lblozelKod4;
        public System.Windows.Forms.TextBox txtOzelKod2;
        public System.Windows.Forms.Label lblozelKod2;
        public System.Windows.Forms.TextBox txtOzelKod3;
        public System.Windows.Forms.Label lblozelKod3;
        public System.Windows.Forms.TextBox txtOzelKod1;
        public System.Windows.Forms.Label lblozelKod1;
        public System.Windows.Forms.TextBox txtStokAcilisBakiyesi;
        public System.Windows.Forms.Label label18;
        public System.Windows.Forms.Label label17;
        public System.Windows.Forms.Button btnYeniFiyatEkle;
        public System.Windows.Forms.TextBox txtStokRafi;
        public System.Windows.Forms.Label label15;
        public System.Windows.Forms.Button btnBirimEkle;
        public System.Windows.Forms.Button btnGrupEkle;
        public System.Windows.Forms.TextBox txtOtvOrani;
        public System.Windows.Forms.TextBox txtKdvOrani;
        public System.Windows.Forms.TextBox txtSatis;
        public System.Windows.Forms.TextBox txtAlis;
        public System.Windows.Forms.Label label12;
        public System.Windows.Forms.Label label11;
        public System.Windows.Forms.Label label8;
        public System.Windows.Forms.Label label7;
        public System.Windows.Forms.Label label10;
        public System.Windows.Forms.Label label9;
        public System.Windows.Forms.Label label6;
        public System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox txtStokAdi;
        public System.Windows.Forms.TextBox txtStokKodu;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label label32;
        public System.Windows.Forms.Label label31;
        public System.Windows.Forms.TextBox txtSeriNo;
        public System.Windows.Forms.TextBox txtSaticiUrunKodu;
        public System.Windows.Forms.TextBox txtAliciUrunKodu;
        public System.Windows.Forms.TextBox txtOivOran;
        public System.Windows.Forms.Label label34;
        public System.Windows.Forms.Label label35;
        public System.Windows.Forms.Button btnBilkur;
        public System.Windows.Forms.PictureBox btnStokdgvStoklar;
        private System.Windows.Forms.ToolStripMenuItem stokEntegraXmlToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lotRaporuToolStripMenuItem;
        private System.Windows.Forms.ImageList ilButonResimleri;
        public System.Windows.Forms.ComboBox cbGrup;
        /// <summary>
        /// Movement grid with the same search boxes, plus a pair of date pickers on the tarih
        /// column that dgvStokIslArama reads as a range.
        /// </summary>
        public ucFiltreliDataGridView dgvStokIslem;
        private KullaniciKontrolKütüphane.GroupBoxBLS gbStoklar;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Shows the number of rows returned by the last stock load or search.
        /// </summary>
        private System.Windows.Forms.Label lblStokSayisi;
        private System.Windows.Forms.TextBox txtAraStokGrup;
        private System.Windows.Forms.TextBox txtAraStokKod;
        private System.Windows.Forms.TextBox txtAraStokSatisFiyati;
        private System.Windows.Forms.TextBox txtAraStokRaf;
        private System.Windows.Forms.TextBox txtAraStokAdı;
        private System.Windows.Forms.TextBox txtAraStokBarkod;
        private KullaniciKontrolKütüphane.GroupBoxBLS gbStokIslemleri;
        private System.Windows.Forms.Label label14;
        /// <summary>
        /// Shows the number of movement rows currently bound.
        /// </summary>
        private System.Windows.Forms.Label lblStokIslemSayisi;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// lblKalan, lblCikan and lblGiren are written by lblBilgileriHesapla with the remaining,
        /// outgoing and incoming totals.
        /// </summary>
        private System.Windows.Forms.Label lblKalan;
        private System.Windows.Forms.Label IbKalan;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblCikan;
        private System.Windows.Forms.Label IbCıkan;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbGiren;
        private System.Windows.Forms.Label lblGiren;
        private System.Windows.Forms.Button btnBarkodOlustur;
        private KullaniciKontrolKütüphane.ButtonBLS btnResimEkle;
        private KullaniciKontrolKütüphane.ButtonBLS btnResimSil;
        private KullaniciKontrolKütüphane.GroupBoxBLS gbResim;
        private System.Windows.Forms.PictureBox picbStokResim;
        /// <summary>
        /// Filled by depoGetirStok, which adds an extra "Hepsi" entry with id 0.
        /// </summary>
        public System.Windows.Forms.ComboBox cbDepo;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TabPage tabPage3;
        public System.Windows.Forms.Button btnEtiketBas;
        public System.Windows.Forms.ComboBox cbEtiketBas;
        private System.Windows.Forms.CheckBox chkbTumSubeyeKaydet;
        /// <summary>
        /// Single search term that dgvStokArama matches against many stock columns at once when
        /// called with basitArama true.
        /// </summary>
        private System.Windows.Forms.TextBox txtBasitArama;
        private System.Windows.Forms.Label label36;
        public KullaniciKontrolKütüphane.ButtonBLS btnStokVazgec;
        public KullaniciKontrolKütüphane.ButtonBLS btnStoksil;
        public KullaniciKontrolKütüphane.ButtonBLS btnStokDüzenle;
        public KullaniciKontrolKütüphane.ButtonBLS btnStokKaydet;
        public System.Windows.Forms.Button btnRaporlar;
        public System.Windows.Forms.Button btnDigerIslemler;
        public System.Windows.Forms.Button btnIslemSil;
        public System.Windows.Forms.Button btnIslemDuzenle;
        public System.Windows.Forms.Button btnStokCikisi;
        public System.Windows.Forms.Button btnStokGirisi;
        public System.Windows.Forms.ContextMenuStrip ctmsStokRaporlar;
        public System.Windows.Forms.ToolStripMenuItem btnStokHareket;
        public System.Windows.Forms.ToolStripMenuItem btnDepoStokHareket;
        public System.Windows.Forms.ToolStripMenuItem btnTopluStokRapor;
        public System.Windows.Forms.ToolStripMenuItem btnDepoAktarimStokRapor;
        private KullaniciKontrolKütüphane.ButtonBLS btnStokLink;
        private System.Windows.Forms.TabPage tpETicaret;
        private System.Windows.Forms.ComboBox cbDurum;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox txtAciklama;
        private System.Windows.Forms.TextBox txtPFiyat;
        private System.Windows.Forms.TextBox txtStokAltBaslik;
        private System.Windows.Forms.ComboBox cbKaynak;
        private System.Windows.Forms.PictureBox picbStokResim1;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.PictureBox picbStokResim2;
        private System.Windows.Forms.PictureBox picbStokResim3;
        private System.Windows.Forms.PictureBox picbStokResim4;
        private System.Windows.Forms.PictureBox picbStokResim5;
        private KullaniciKontrolKütüphane.ButtonBLS btnETicaretResimEkle;
        private System.Windows.Forms.CheckBox chEticaret;
        private System.Windows.Forms.Panel panel4;
        public KullaniciKontrolKütüphane.ButtonBLS btnYeniStok;
        private System.Windows.Forms.ToolStripMenuItem stokFiyatlarToolStripMenuItem;
        public System.Windows.Forms.ComboBox cbDovizTur;
        private System.ComponentModel.IContainer components = null;

        public StokKartlarifrm()
        {
            // Controls are created first, so the two partial hooks below already find every
            // control in place.
            InitializeComponent();
            FaturaOlaylariniBagla();
            ETicaretOlaylariniBagla();
        }
        /// <summary>
        /// Partial hooks of this class; the constructor calls the first two after
        /// InitializeComponent.
        /// </summary>
        partial void FaturaOlaylariniBagla();
        partial void ETicaretOlaylariniBagla();
        partial void ETicaretSekmesiTemizle();
        /// <summary>
        /// Returns null unchanged. For MySQL it first doubles every backslash, then for every
        /// database type it doubles single quotes. Example: O'Brien becomes O''Brien, and on MySQL
        /// a\b' becomes a\\b''.
        /// </summary>
        private static string tirnakKacir(string deger)
        {
            if (deger == null) return deger;
            if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Mysql)
                deger = deger.Replace("\\", "\\\\");
            return deger.Replace("'", "''");
        }
        /// <summary>
        /// Loads the newest 100 stock rows of the branch (id descending) together with a computed
        /// Bakiye column, binds them and shows the row count.
        /// </summary>
        public void dgvStokGuncelle()
        {
            DataSet ds = new DataSet();
            // Two grouped subqueries sum adet separately for 'GİRİŞ' and 'ÇIKIŞ' rows, and REPLACE
            // turns decimal commas into dots before summing. A stock with no movements gets NULL
            // from the joins, which the IF(ISNULL(...)) turns into 0. Example: inputs "5,5" and
            // "2" with output "3" give 7.5 - 3 = 4.5.
            ds = VeriServisleri.goster("SELECT stok.*,ROUND((IF(ISNULL(stok_islGiris.girisBakiye),0,stok_islGiris.girisBakiye)-IF(ISNULL(stok_islCikis.cikisBakiye),0,stok_islCikis.cikisBakiye)),2) AS Bakiye" +
            " FROM(stok LEFT JOIN(SELECT SUM(REPLACE(adet, ',', '.')) AS girisBakiye, stok_id FROM stok_isl WHERE tur = 'GİRİŞ' GROUP BY stok_id) stok_islGiris ON" +
            " stok.id = stok_islGiris.stok_id) LEFT JOIN(SELECT SUM(REPLACE(adet, ',', '.')) AS cikisBakiye, stok_id FROM stok_isl WHERE tur = 'ÇIKIŞ' GROUP BY stok_id) stok_islCikis" +
            " ON stok.id = stok_islCikis.stok_id where stok.subeAdi like '" + VeriServisleri.kullanici_subeAdi + "' ORDER BY stok.id DESC LIMIT 100" , false);
            dgvStoklar.DataSource = ds.Tables[0];
            lblStokSayisi.Text = ds.Tables[0].Rows.Count.ToString();
            // Runs after the binding, so the layout is applied to the columns generated for the
            // new table.
            sutunDuzenleStokKart();
        }

        /// <summary>
        /// Builds one of three movement queries for VeriServisleri.stok_id, runs it and binds the
        /// result. Rows are ordered by date descending, and rows with the same date by id
        /// descending, so the newest entry comes first.
        /// </summary>
        public void dgvStokIslemGuncelle()
        {
            if (stokCekiliyor) { }// ilk açıldığında çekme 
            else
            {
                // Without technical service, each movement gets its depot name and the invoice
                // holder's UNVAN through left joins, so movements without a depot or invoice still
                // appear, with empty values.
                if (!VeriServisleri.teknikServisAktifMi) { sqlCumlesiStokIsl = "select stok_isl.*,stok_depo.depo,FATURA.UNVAN from ((stok_isl  left join stok_depo on stok_isl.depo_id = stok_depo.id) left join FATURA on stok_isl.fat_id = FATURA.ID) where stok_isl.stok_id = " + VeriServisleri.stok_id + " " + depoSorguStokIslem + "  and stok_isl.subeAdi like '" + VeriServisleri.kullanici_subeAdi + "' order by tarih desc, stok_isl.id desc"; }
                else
                {
                    // With technical service, ts_isemri is also joined, and UNVAN falls back to
                    // the work order's UNVAN when the movement has no invoice. MySQL uses IFNULL
                    // and the other database type uses IIF with Is Null for the same choice.
                    if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Mysql)
                    {
                        sqlCumlesiStokIsl = "select stok_isl.*,stok_depo.depo,IFNULL(FATURA.UNVAN,ts_isemri.UNVAN) AS UNVAN from (stok_isl  left join stok_depo on stok_isl.depo_id = stok_depo.id) left join FATURA on stok_isl.fat_id = FATURA.ID LEFT JOIN ts_isemri ON stok_isl.ts_isemri_id = ts_isemri.ID where stok_isl.stok_id = " + VeriServisleri.stok_id + " " + depoSorguStokIslem + "  and stok_isl.subeAdi like '" + VeriServisleri.kullanici_subeAdi + "' order by tarih desc, stok_isl.id desc";
                    }
                    else
                    {
                        sqlCumlesiStokIsl = "select stok_isl.*,stok_depo.depo, IIF(FATURA.UNVAN Is Null, ts_isemri.UNVAN, FATURA.UNVAN) AS UNVAN from (stok_isl  left join stok_depo on stok_isl.depo_id = stok_depo.id) left join FATURA on stok_isl.fat_id = FATURA.ID LEFT JOIN ts_isemri ON stok_isl.ts_isemri_id = ts_isemri.ID where stok_isl.stok_id = " + VeriServisleri.stok_id + " " + depoSorguStokIslem + "  and stok_isl.subeAdi like '" + VeriServisleri.kullanici_subeAdi + "' order by tarih desc, stok_isl.id desc";
                    }
                }
                DataSet ds = new DataSet();
                ds = VeriServisleri.goster(sqlCumlesiStokIsl, false);
                // The table is read by the name "tablo", while the count below reads the first
                // table of the same DataSet.
                dgvStokIslem.DataSource = ds.Tables["tablo"];
                lblStokIslemSayisi.Text = ds.Tables[0].Rows.Count.ToString();
                // Called after binding, so it works on the freshly generated movement columns.
                stokislduzenle();
            }
        }
        /// <summary>
        /// Rebuilds the stock list from the search boxes. Column mode ANDs one LIKE per filled box;
        /// simple mode ORs the txtBasitArama term across many columns. Neither query has a row
        /// limit, so every match in the branch is returned.
        /// </summary>
        public void dgvStokArama(bool basitArama = false)
        {
            raporHepsiIlkAcilis = false;
            string arama = "";
            if (!basitArama)
            {
                // On MySQL, a comma in the sale-price box is replaced by a dot and written back to
                // the box, so "12,5" is searched as "12.5" and the user sees the changed text.
                if (dgvStoklar.GetAramaKutusu("s_fiyat").Text != "" && VeriServisleri.veritabaniTuru == VeritabaniTuru.Mysql)
                {
                    dgvStoklar.GetAramaKutusu("s_fiyat").Text = dgvStoklar.GetAramaKutusu("s_fiyat").Text.Replace(',', '.');
                }
                // Example: boxes ad = "vida" and grup = "M" give " and ad like '%vida%' and grup
                // like '%M%'". With no box filled the result is just " and ", which is cleared
                // below.
                string sorgu = " and " + String.Join(" and ", (from x in dgvStoklar.GetDoluTextBoxList() select x.Name + " like '%" + tirnakKacir(x.Text) + "%'").ToArray());
                {
                    // Bakiye is an alias in the select list and cannot be used in WHERE. So when
                    // the clause mentions Bakiye, it is rebuilt with the full balance expression
                    // in place of any box whose name contains Bakiye, and every other box keeps
                    // its own name.
                    if (sorgu.Contains("Bakiye"))
                    {
                        sorgu = "";
                        sorgu = " and " + String.Join(" and ", (from x in dgvStoklar.GetDoluTextBoxList() select (x.Name.Contains("Bakiye") ? "ROUND((IF(ISNULL(stok_islGiris.girisBakiye),0,stok_islGiris.girisBakiye)-IF(ISNULL(stok_islCikis.cikisBakiye),0,stok_islCikis.cikisBakiye)),2)" : x.Name)
                        + " LIKE '%" + tirnakKacir(x.Text) + "%'").ToArray());
                    }
                }
                // With no filled box the join yields only " and ", which would leave a dangling
                // connective, so it is dropped.
                if (sorgu.Trim() == "and") sorgu = "";
                // "where ID > 0" gives a base condition that the leading " and " of sorgu can
                // attach to; the branch condition is appended last.
                arama = "SELECT stok.*,ROUND((IF(ISNULL(stok_islGiris.girisBakiye),0,stok_islGiris.girisBakiye)-IF(ISNULL(stok_islCikis.cikisBakiye),0,stok_islCikis.cikisBakiye)),2) AS Bakiye" +
                " FROM(stok LEFT JOIN(SELECT SUM(REPLACE(adet, ',', '.')) AS girisBakiye, stok_id FROM stok_isl WHERE tur = 'GİRİŞ' GROUP BY stok_id) stok_islGiris ON" +
                " stok.id = stok_islGiris.stok_id) LEFT JOIN(SELECT SUM(REPLACE(adet, ',', '.')) AS cikisBakiye, stok_id FROM stok_isl WHERE tur = 'ÇIKIŞ'" +
                " GROUP BY stok_id) stok_islCikis ON stok.id = stok_islCikis.stok_id where ID > 0 " + sorgu + " and stok.subeAdi like '" + VeriServisleri.kullanici_subeAdi + "'";
            }
            else {
                string sorgu = " and " + String.Join(" and ", (from x in dgvStoklar.GetDoluTextBoxList() select "stok_isl." + x.Name + " like '%" + tirnakKacir(x.Text) + "%'").ToArray()); ;
                if (sorgu.Trim() == "and") sorgu = "";
                // The escaped term is used once per column: code, name, group, barcode, unit,
                // purchase and sale price, tax rates and flags, shelf, the four special codes, and
                // the buyer and seller product codes.
                string basitAranan = tirnakKacir(txtBasitArama.Text);
                arama = "SELECT stok.*,ROUND((IF(ISNULL(stok_islGiris.girisBakiye),0,stok_islGiris.girisBakiye)-IF(ISNULL(stok_islCikis.cikisBakiye),0,stok_islCikis.cikisBakiye)),2) AS Bakiye" +
                    " FROM(stok LEFT JOIN(SELECT SUM(REPLACE(adet, ',', '.')) AS girisBakiye, stok_id FROM stok_isl WHERE tur = 'GİRİŞ' GROUP BY stok_id) stok_islGiris ON" +
                    " stok.id = stok_islGiris.stok_id) LEFT JOIN(SELECT SUM(REPLACE(adet, ',', '.')) AS cikisBakiye, stok_id FROM stok_isl WHERE tur = 'ÇIKIŞ'" +
                    " GROUP BY stok_id) stok_islCikis ON stok.id = stok_islCikis.stok_id where ((kod LIKE '%" + basitAranan + "%') Or" +
                    " (ad LIKE '%" + basitAranan + "%') Or (grup LIKE '%" + basitAranan + "%') Or (BARKOD LIKE '%" + basitAranan + "%') Or (birim LIKE" +
                    " '%" + basitAranan + "%') Or (grup LIKE '%" + basitAranan + "%') Or (a_fiyat LIKE '%" + basitAranan + "%') Or (s_fiyat LIKE" +
                    " '%" + basitAranan + "%') Or (kdv_oran LIKE '%" + basitAranan + "%') Or (kdv_dahil LIKE '%" + basitAranan + "%') Or (otv_dahil" +
                    " LIKE '%" + basitAranan + "%') Or (otv_oran LIKE '%" + basitAranan + "%') Or (stokRafi LIKE '%" + basitAranan + "%') Or" +
                    " (stokOzelKod1 LIKE '%" + basitAranan + "%')Or (stokOzelKod2 LIKE '%" + basitAranan + "%')Or (stokOzelKod3 LIKE '%" + basitAranan + "%')Or" +
                    " (stokOzelKod4 LIKE '%" + basitAranan + "%') OR (AliciUrunKodu LIKE '%" + basitAranan + "%') OR (SaticiUrunKodu LIKE" +
                    " '%" + basitAranan + "%')) and stok.subeAdi like '" + VeriServisleri.kullanici_subeAdi + "'";
            }
            DataSet ds = new DataSet();
            ds = VeriServisleri.goster(arama, false);
            dgvStoklar.DataSource = ds.Tables["tablo"];
            // Display positions are set after binding, because binding regenerates the columns.
            // BARKOD goes to position 1 and grup to position 4; both come from stok.*.
            dgvStoklar.Columns["BARKOD"].DisplayIndex = 1;
            dgvStoklar.Columns["grup"].DisplayIndex = 4;
            lblStokSayisi.Text = ds.Tables[0].Rows.Count.ToString();
            
        }
        /// <summary>
        /// Filters the selected stock's movements by an optional date range and by the filled
        /// search boxes, then rebinds the grid and its count.
        /// </summary>
        public void dgvStokIslArama()
        {
            string tarSorgu = "";
            if (dgvStokIslem.SutunVarmi("tarih"))
            {
                DateTimePicker dp1 = dgvStokIslem.GetTarihHucreDeger("tarih", true), dp2 = dgvStokIslem.GetTarihHucreDeger("tarih", false);
                // The date range applies only when both pickers exist; otherwise tarSorgu stays
                // empty and dates are not filtered.
                if (dp1 != null && dp2 != null)
                {
                    DateTime bas = DateTime.Now, bit = DateTime.Now;
                    bas = dp1.Value;
                    bit = dp2.Value;
                    // The start and end dates are formatted with the "bas" and "bit" markers, and
                    // the range is applied to tarih with BETWEEN.
                    tarSorgu = "and (tarih  between '" + VeriServisleri.tarihFormatla(bas, "bas", false) + "' and '" + VeriServisleri.tarihFormatla(bit, "bit", false) + "') ";
                }

            }
            // Every filled box becomes "stok_isl.<Name> like '%text%'"; those whose names are
            // joined columns are corrected below.
            string sorgu = " and " + String.Join(" and ", (from x in dgvStokIslem.GetDoluTextBoxList() select "stok_isl." + x.Name + " like '%" + tirnakKacir(x.Text) + "%'").ToArray());
            int depoId = 0;
            if (sorgu.Trim() == "and") sorgu = "";

            // UNVAN comes from the joined FATURA table, so its condition is moved to that table.
            sorgu = sorgu.Replace("stok_isl.UNVAN", "FATURA.UNVAN");
            // The grid shows the depot name, but stok_isl stores depo_id. The first stok_depo id
            // whose name matches the text is looked up, and the LIKE fragment is swapped for an id
            // comparison. When no depot matches, -1 is used instead.
            if (sorgu.Contains("depo"))
            {
                string depoAranan = tirnakKacir(dgvStokIslem.GetAramaKutusu("depo").Text);
                System.Data.DataTable dtDepo = VeriServisleri.goster("select id from stok_depo where depo like '%" + depoAranan + "%'", false).Tables[0]; ;
                depoId  = dtDepo.Rows.Count > 0 ? Convert.ToInt32(dtDepo.Rows[0][0]) : -1;
                // The replaced string must match the exact form built above, using the same
                // escaped text. Example: box text "Ana" with first match id 3 turns "stok_isl.depo
                // like '%Ana%'" into "stok_isl.depo_id = 3".
                sorgu = sorgu.Replace("stok_isl.depo like '%" + depoAranan + "%'", "stok_isl.depo_id = " + depoId);
            }


            // The date and column conditions are grouped in parentheses after "stok_isl.id > 0".
            // This query always uses the invoice-only join, whatever teknikServisAktifMi is.
            string sql = "select stok_isl.*,stok_depo.depo,FATURA.UNVAN from (stok_isl  left join stok_depo on stok_isl.depo_id = stok_depo.id) left" +
                " join FATURA on stok_isl.fat_id = FATURA.ID where stok_isl.stok_id = " + VeriServisleri.stok_id + " and stok_isl.subeAdi like '" + VeriServisleri.kullanici_subeAdi + "' and (stok_isl.id > 0 " + tarSorgu + "" + sorgu + ") order by tarih desc, stok_isl.id desc";
            DataSet ds = new DataSet();
            ds = VeriServisleri.goster(sql, false);
            dgvStokIslem.DataSource = ds.Tables["tablo"];
            lblStokIslemSayisi.Text = ds.Tables[0].Rows.Count.ToString();
        }
        /// <summary>
        /// Refreshes the movement grid, then sums incoming and outgoing adet for the current stock,
        /// honouring depoSorgu, and writes the two totals and their difference to the labels.
        /// </summary>
        public void lblBilgileriHesapla()
        {
            dgvStokIslemGuncelle();
            double toplamGirisAdet = 0, toplamCikisAdet = 0, toplamAdet = 0;
            string sorgu = "select SUM(REPLACE(adet, ',', '.')) as toplamAdet from stok_isl where stok_id = " + VeriServisleri.stok_id + " " + depoSorgu + " and tur = 'GİRİŞ' and subeAdi like '" + VeriServisleri.kullanici_subeAdi + "'";
            System.Data.DataTable dt = VeriServisleri.goster(sorgu, false).Tables[0];
            // SUM over no rows returns NULL, which becomes an empty string, so the total stays 0
            // and the label is not set here.
            if (dt.Rows[0]["toplamAdet"].ToString() != "")
            {
                toplamGirisAdet = Convert.ToDouble(dt.Rows[0]["toplamAdet"].ToString());
                lblGiren.Text = dt.Rows[0]["toplamAdet"].ToString();
            }
            string sorgu1 = "select SUM(REPLACE(adet, ',', '.')) as toplamAdet from  stok_isl where stok_id = " + VeriServisleri.stok_id + " " + depoSorgu + " and tur = 'ÇIKIŞ' and subeAdi like '" + VeriServisleri.kullanici_subeAdi + "'";
            System.Data.DataTable dt1 = VeriServisleri.goster(sorgu1, false).Tables[0];
            if (dt1.Rows[0]["toplamAdet"].ToString() != "")
            {
                toplamCikisAdet = Convert.ToDouble(dt1.Rows[0]["toplamAdet"].ToString());
                lblCikan.Text = dt1.Rows[0]["toplamAdet"].ToString();
            }
            // The zero checks reset labels that would otherwise keep the previous stock's figures
            // when a total is empty.
            if (toplamCikisAdet == 0 && toplamGirisAdet == 0)
            {
                lblGiren.Text = "0";
                lblCikan.Text = "0";
                lblKalan.Text = "0";
            }
            if (toplamCikisAdet == 0)
            {
                lblCikan.Text = "0";
            }
            if (toplamGirisAdet == 0)
            {
                lblGiren.Text = "0";
            }
            // Example: 10 in and 4 out give lblKalan = 6; outputs larger than inputs give a
            // negative value.
            toplamAdet = toplamGirisAdet - toplamCikisAdet;
            lblKalan.Text = toplamAdet.ToString();
        }//stoklar formu lblar güncelleme
        public void cbGrupCbBirimGuncelle()
        {
            // GROUP BY yields each group name once, even if it is stored several times for the
            // branch.
            cbGrup.DataSource = VeriServisleri.goster("select grup from stok_grup where subeAdi like '" + VeriServisleri.kullanici_subeAdi + "' group by grup", false).Tables[0];//GRUP Tablosu çekilir
            cbGrup.DisplayMember = "grup";
            int itemCount = cbGrup.Items.Count;//combobox yüksekliği içindeki eleman sayısına göre ayarlama,5 değer elemanlar tarafından oluşan fazladan sıkışıklık için.
            // Example: 8 groups give a height of 40.
            cbGrup.Height = (itemCount * 5);
            cbBirim.DataSource = VeriServisleri.goster("select birim from stok_birim where subeAdi like '" + VeriServisleri.kullanici_subeAdi + "' group by birim", false).Tables[0];//BİRİM tablosu çekilir
            cbBirim.DisplayMember = "birim";
        }//comboboxları günceller
        /// <summary>
        /// Fills cbDepo with the branch's depots plus a "Hepsi" entry, then applies the saved
        /// default depot.
        /// </summary>
        private void depoGetirStok()
        {
            DataSet ds = new DataSet();
            ds = VeriServisleri.goster("select id,depo from stok_depo where subeAdi = '" + VeriServisleri.kullanici_subeAdi + "'", false);
            // The "Hepsi" row with id 0 is added to the loaded table before binding, so it appears
            // as a normal entry whose value is 0.
            ds.Tables[0].Rows.Add(0, "Hepsi");
            cbDepo.DataSource = ds.Tables["tablo"];
            cbDepo.DisplayMember = "depo";
            cbDepo.ValueMember = "id";
            // The saved default is selected by its displayed name, and only when the setting is
            // not empty.
            if (global::Csharp_Elnovan_Muhasebe.Properties.Settings.Default.VarsayilanDepoStok != "")
                cbDepo.Text = global::Csharp_Elnovan_Muhasebe.Properties.Settings.Default.VarsayilanDepoStok;
        }//depo combobox setlenmesi
    }
}
