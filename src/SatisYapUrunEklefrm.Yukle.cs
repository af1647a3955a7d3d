/*
 * Load handler of the sales-line dialog, run each time it opens to add a new line or correct one.
 * Optional controls are first shown or hidden by edition and general settings. For sales and
 * return invoices or e-invoice records it fills fixed code lists (withholding, ÖTV, ÖİV, VAT
 * exemption, delivery terms, transport modes, package kinds) and a unit list, with IHRACAT forcing
 * export values, while other invoice types get only units. In "ekle" mode defaults come from
 * settings. In "duzelt" mode the saved line is read from VeriServisleri statics, its unit price is
 * rebuilt from the grand total by stripping taxes and undoing discounts, price and lot lists are
 * reloaded, and the line's fields are copied into SatisYapfrm statics before hesapla(false) runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Web.Script.Serialization;
using Dapper;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class SatisYapUrunEklefrm : Form
    {
        /// <summary>
        /// Everything here is read from shared static state set before the dialog opens:
        /// VeriServisleri.faturaTuru, satisYapEkleDuzenleMi and, for correction, the satisYapUrun_*
        /// values. The single try means that any failure stops filling at that point and leaves the
        /// remaining fields as they were.
        /// </summary>
        private void SatisYapUrunEklefrm_Load(object sender, EventArgs e)
        {
            try {
                // The flag is zeroed on every open, before any step that can fail.
                hataOldugundaHataVer = 0;
                // Index 3 requires the discount-base combo to have at least four items defined in
                // the designer, otherwise this throws ArgumentOutOfRangeException.
                cbIskontoHangiToplamdan.SelectedIndex = 3;
                // Paid editions show the last-price and m² controls only when their general
                // settings are true. The free edition skips both settings and shows the lot,
                // price-list and last-price controls unconditionally.
                if (VeriServisleri.ProgramTuru != ProgramTuru.Ucretsiz) {
                    // If the setting row is missing, FirstOrDefault returns null and .AyarDeger
                    // throws. A value that is not "True"/"False" makes Convert.ToBoolean throw.
                    // Both cases end in the catch at the end of Load.
                    if (Convert.ToBoolean(VeriServisleri.ProgramGenelAyarlarListe.Where(x => x.AyarAdi == "SatisYapUrunEklefrmSonSatisFiyat").FirstOrDefault().AyarDeger)) {
                        lblSonFiyat.Visible = true;
                        cbSonFiyat.Visible = true;
                    }
                    if (Convert.ToBoolean(VeriServisleri.ProgramGenelAyarlarListe.Where(x => x.AyarAdi == "SatisYapUrunEklefrmM2Hesapla").FirstOrDefault().AyarDeger)) {
                        grbm2Hesapla.Visible = true;
                    }
                } else {
                    lbllot.Visible = true;
                    cbLot.Visible = true;
                    cbFiyatlar.Visible = true;
                    lblcbFiyatlar.Visible = true;
                    lblSonFiyat.Visible = true;
                    cbSonFiyat.Visible = true;
                    // The second and third discount boxes are only locked for input. In correction
                    // mode their text is still restored from the saved line.
                    txtIskontoYuzde2.Enabled = false;
                    txtIskontoYuzde3.Enabled = false;
                }
                // The open SatisYapfrm is asked only when the invoice type checks fail, because ||
                // short-circuits. When it is not open (the quote/order entry opened this dialog),
                // it has no e-invoice box and this check is false.
                if (VeriServisleri.faturaTuru.Contains("İADE") ||
                        VeriServisleri.faturaTuru == "SATIŞ FATURASI" ||
                        VeriServisleri.faturaTuru == "SATIŞ İRSALİYESİ" ||
                        ((SatisYapfrm)System.Windows.Forms.Application.OpenForms["SatisYapfrm"])?.efaturayenikaydetmi == true)
                {
                    // The same height is set again for IHRACAT further down. Invoice types outside
                    // this branch keep the designer height.
                    this.Height = 309;
                    // The third ComboboxItem argument carries the withholding share used for this
                    // code, for example "40" for 601. Index 0 is the "none" entry, and its code
                    // and share are both "0".
                    cbTevkifatTuru.Items.Add(new ComboboxItem("Tevkifat Seçiniz", "0", "0"));
                    // The display texts double as keys: in correction mode the saved withholding
                    // name is put back by assigning cbTevkifatTuru.Text. An item is found again
                    // only if its text is exactly the stored name.
                    cbTevkifatTuru.Items.Add(new ComboboxItem("601 601 YAPIM İŞLERİ İLE BU İŞLERLE BİRLİKTE İFA EDİLEN MÜHENDİSLİK-MİMARLIK VE ETÜT-PROJE HİZMETLERİ *GT 117-Bölüm (3.2.1)", "601", "40"));
                    cbTevkifatTuru.Items.Add(new ComboboxItem("602 602 ETÜT, PLAN-PROJE, DANIŞMANLIK, DENETİM VE BENZERİ HİZMETLER *GT117-Bölüm (3.2.2)", "602", "90"));
                    cbTevkifatTuru.Items.Add(new ComboboxItem("603 603 MAKİNE, TEÇHİZAT, DEMİRBAŞ VE TAŞITLARA AİT TADİL, BAKIM VE ONARIM HİZMETLERİ *GT 117-Bölüm (3.2.3)", "603", "70"));
                    cbTevkifatTuru.Items.Add(new ComboboxItem("604 604 YEMEK SERVİS HİZMETİ *GT 117-Bölüm (3.2.4)", "604", "50"));
                    cbTevkifatTuru.Items.Add(new ComboboxItem("605 605 ORGANİZASYON HİZMETİ *GT 117-Bölüm (3.2.4)", "605", "50"));
                    cbTevkifatTuru.Items.Add(new ComboboxItem("606 606 İŞGÜCÜ TEMİN HİZMETLERİ *GT 117-Bölüm (3.2.5)", "606", "90"));
                    cbTevkifatTuru.Items.Add(new ComboboxItem("607 607 ÖZEL GÜVENLİK HİZMETİ *GT 117-Bölüm (3.2.5)", "607", "90"));
                    cbTevkifatTuru.Items.Add(new ComboboxItem("608 608 YAPI DENETİM HİZMETLERİ *GT 117-Bölüm (3.2.6)", "608", "90"));
                    cbTevkifatTuru.Items.Add(new ComboboxItem("609 609 FASON OLARAK YAPTIRILAN TEKSTİL VE KONFEKSİYON İŞLERİ, ÇANTA VE AYAKKABI DİKİM İŞLERİ VE BU İŞLERE ARACILIK HİZMETLERİ *GT 117-Bölüm (3.2.7)", "609", "70"));
                    cbTevkifatTuru.Items.Add(new ComboboxItem("610 610 TURİSTİK MAĞAZALARA VERİLEN MÜŞTERİ BULMA / GÖTÜRME HİZMETLERİ *GT 117-Bölüm (3.2.8)", "610", "90"));
                    cbTevkifatTuru.Items.Add(new ComboboxItem("611 611 NUSPOR KULÜPLERİNİN YAYIN, REKLÂM VE İSİM HAKKI GELİRLERİNE KONU İŞLEMLERİ *GT 117-Bölüm (3.2.9)", "611", "90"));
                    cbTevkifatTuru.Items.Add(new ComboboxItem("612 612 TEMİZLİK HİZMETİ *GT 117-Bölüm (3.2.10)", "612", "90"));
                    cbTevkifatTuru.Items.Add(new ComboboxItem("613 613 ÇEVRE VE BAHÇE BAKIM HİZMETLERİ *GT 117-Bölüm (3.2.10)", "613", "90"));
                    cbTevkifatTuru.Items.Add(new ComboboxItem("614 614 NULLSERVİS TAŞIMACILIĞI HİZMETİ *GT 117-Bölüm (3.2.11)", "614", "50"));
                    cbTevkifatTuru.Items.Add(new ComboboxItem("615 615 HER TÜRLÜ BASKI VE BASIM HİZMETLERİ *GT 117-Bölüm (3.2.12)", "615", "70"));
                    cbTevkifatTuru.Items.Add(new ComboboxItem("616 616 5018 SAYILI KANUNA EKLİ CETVELLERDEKİ İDARE, KURUM VE KURUŞLARA YAPILAN DİĞER HİZMETLER *GT 117-Bölüm (3.2.13)", "616", "50"));
                    cbTevkifatTuru.Items.Add(new ComboboxItem("617 617 HURDA METALDEN ELDE EDİLEN KÜLÇE TESLİMLERİ *GT 117-Bölüm (3.3.1)", "617", "70"));
                    cbTevkifatTuru.Items.Add(new ComboboxItem("618 618 HURDA METALDEN ELDE EDİLENLER DIŞINDAKİ BAKIR, ÇİNKO VE ALÜMİNYUM KÜLÇE TESLİMLERİ *GT 117-Bölüm (3.3.1)", "618", "70"));
                    cbTevkifatTuru.Items.Add(new ComboboxItem("619 619 BAKIR, ÇİNKO VE ALÜMİNYUM ÜRÜNLERİNİN TESLİMİ *GT 117-Bölüm (3.3.2)", "619", "70"));
                    cbTevkifatTuru.Items.Add(new ComboboxItem("620 620 İSTİSNADAN VAZGEÇENLERİN HURDA VE ATIK TESLİMİ *GT 117-Bölüm (3.3.3)", "620", "70"));
                    cbTevkifatTuru.Items.Add(new ComboboxItem("621 621 METAL, PLASTİK, LASTİK, KAUÇUK, KÂĞIT VE CAM HURDA VE ATIKLARDAN ELDE EDİLEN HAMMADDE TESLİMİ *GT 117-Bölüm (3.3.4)", "621", "90"));
                    cbTevkifatTuru.Items.Add(new ComboboxItem("622 622 PAMUK, TİFTİK, YÜN VE YAPAĞI İLE HAM POST VE DERİ TESLİMLERİ *GT 117-Bölüm (3.3.5)", "622", "90"));
                    cbTevkifatTuru.Items.Add(new ComboboxItem("623 623 AĞAÇ VE ORMAN ÜRÜNLERİ TESLİMİ *GT 117-Bölüm (3.3.6)", "623", "50"));
                    cbTevkifatTuru.Items.Add(new ComboboxItem("624 624 YÜK TAŞIMACILIĞI HİZMETİ", "624", "20"));
                    cbTevkifatTuru.Items.Add(new ComboboxItem("625 625 TİCARİ REKLAM HİZMETLERİ", "625", "30"));
                    cbTevkifatTuru.Items.Add(new ComboboxItem("626 626 DİĞER TESLİMLER", "626", "20"));
                    // DisplayMember is set after the items are added, and the same adi member is
                    // used for every code list in this branch.
                    cbTevkifatTuru.DisplayMember = "adi";
                    cbTevkifatTuru.SelectedIndex = 0;
                    // In the ÖTV list the second argument is a list label instead of a numeric
                    // code, and every share is "0". Correction mode finds the saved ÖTV code in
                    // this list through FindByValueAdOtv.
                    cbOtvTuru.Items.Add(new ComboboxItem("Ötv Seçiniz", "0", "0"));
                    cbOtvTuru.Items.Add(new ComboboxItem("0071 PETROL VE DOĞALGAZ ÜRÜNLERİNE İLİŞKİN ÖZEL TÜKETİM VERGİSİ", "ÖTV 1.LİSTE", "0"));
                    cbOtvTuru.Items.Add(new ComboboxItem("0073 KOLALI GAZOZ, ALKOLLÜ İÇEÇEKLER VE TÜTÜN MAMÜLLERİNE İLİŞKİN ÖZEL TÜKETİM VERGİSİ", "ÖTV 3.LİSTE", "0"));
                    cbOtvTuru.Items.Add(new ComboboxItem("0074 DAYANIKLI TÜKETİM VE DİĞER MALLARA İLİŞKİN ÖZEL TÜKETİM VERGİSİ", "ÖTV 4.LİSTE", "0"));
                    cbOtvTuru.Items.Add(new ComboboxItem("0075 ALKOLLÜ İÇEÇEKLERE İLİŞKİN ÖZEL TÜKETİM VERGİSİ", "ÖTV 3A LİSTE", "0"));
                    cbOtvTuru.Items.Add(new ComboboxItem("0076 TÜTÜN MAMÜLLERİNE İLİŞKİN ÖZEL TÜKETİM VERGİSİ", "ÖTV 3B LİSTE", "0"));
                    cbOtvTuru.Items.Add(new ComboboxItem("0077 KOLALI GAZOZLARA İLİŞKİN ÖZEL TÜKETİM VERGİSİ", "ÖTV 3C LİSTE", "0"));
                    cbOtvTuru.Items.Add(new ComboboxItem("9077 MOTORLU TAŞIT ARAÇLARINA İLİŞKİN ÖZEL TÜKETİM VERGİSİ (TESCİLE TABİ OLANLAR)", "ÖTV 2.LİSTE", "0"));
                    cbOtvTuru.DisplayMember = "adi";
                    cbOtvTuru.SelectedIndex = 0;
                    // The ÖİV list is searched in the same way, through FindByValueAdOtvKodu, when
                    // a saved line is corrected.
                    cbOivTuru.Items.Add(new ComboboxItem("Öiv Seçiniz", "0", "0"));
                    cbOivTuru.Items.Add(new ComboboxItem("4080 ÖZEL İLETİŞİM VERGİSİ", "Ö.İLETİŞİM V", "0"));
                    cbOivTuru.Items.Add(new ComboboxItem("4081 5035 SAYILI KANUNA GÖRE ÖZEL İLETİŞİM VERGİSİ", "5035ÖZİLETV.", "0"));
                    cbOivTuru.DisplayMember = "adi";
                    cbOivTuru.SelectedIndex = 0;
                    // For VAT exemption reasons the second argument is the numeric reason code,
                    // and every share is "0". IHRACAT later selects reason 301 by its full display
                    // text, so that entry's wording must stay as written.
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("Kdv Muafiyet Seçiniz", "0", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("101 İhracat İstisnası", "101", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("102 Diplomatik İstisna", "102", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("103 Askeri Amaçlı İstisna", "103", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("104 Petrol Arama Faaliyetlerinde Bulunanlara Yapılan Teslimler", "104", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("105 Uluslararası Anlaşmadan Doğan İstisna", "105", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("106 Diğer İstisnalar", "106", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("107 7/a Maddesi Kapsamında Yapılan Teslimler", "107", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("108 Geçici 5. Madde Kapsamında Yapılan Teslimler", "108", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("151 ÖTV - İstisna Olmayan Diğer", "151", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("201 17/1 Kültür ve Eğitim Amacı Taşıyan İşlemler", "201", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("202 17/2-a Sağlık, Çevre Ve Sosyal Yardım Amaçlı İşlemler", "202", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("204 17/2-c Yabancı Diplomatik Organ Ve Hayır Kurumlarının Yapacakları Bağışlarla İlgili Mal Ve Hizmet Alışları", "204", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("205 17/2-d Taşınmaz Kültür Varlıklarına İlişkin Teslimler ve Mimarlık Hizmetleri", "205", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("206 17/2-e Mesleki Kuruluşların İşlemleri", "206", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("207 17/3 Askeri Fabrika, Tersane ve Atölyelerin İşlemleri", "207", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("208 17/4-c Birleşme, Devir, Dönüşüm ve Bölünme İşlemleri", "208", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("209 17/4-e Banka ve Sigorta Muameleleri Vergisi Kapsamına Giren İşlemler", "209", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("211 17/4-h Zirai Amaçlı Su Teslimleri İle Köy Tüzel Kişiliklerince Yapılan İçme Suyu teslimleri", "211", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("212 17/4-ı Serbest Bölgelerde Verilen Hizmetler", "212", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("213 17/4-j Boru Hattı İle Yapılan Petrol Ve Gaz Taşımacılığı", "213", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("214 17/4-k Organize Sanayi Bölgelerindeki Arsa ve İşyeri Teslimleri İle Konut Yapı Kooperatiflerinin Üyelerine Konut Teslimleri", "214", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("215 17/4-l Varlık Yönetim Şirketlerinin İşlemleri", "215", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("216 17/4-m Tasarruf Mevduatı Sigorta Fonunun İşlemleri", "216", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("217 17/4-n Basın-Yayın ve Enformasyon Genel Müdürlüğüne Verilen Haber Hizmetleri", "217", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("218 KDV 17/4-o md. Gümrük Antrepoları, Geçici Depolama Yerleri ile Gümrüklü Sahalarda Vergisiz Satış Yapılan İşyeri, Depo ve Ardiye Gibi Bağımsız Birimlerin Kiralanması", "218", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("219 17/4-p Hazine ve Arsa Ofisi Genel Müdürlüğünün işlemleri", "219", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("220 17/4-r İki Tam Yıl Süreyle Sahip Olunan Taşınmaz ve İştirak Hisseleri Satışları", "220", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("221 Geçici 15 Konut Yapı Kooperatifleri, Belediyeler ve Sosyal Güvenlik Kuruluşlarına Verilen İnşaat Taahhüt Hizmeti", "221", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("223 Geçici 20/1 Teknoloji Geliştirme Bölgelerinde Yapılan İşlemler", "223", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("225 Geçici 23 Milli Eğitim Bakanlığına Yapılan Bilgisayar Bağışları İle İlgili Teslimler", "225", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("226 17/2-b Özel Okulları, Üniversite ve Yüksekokullar Tarafından Verilen Bedelsiz Eğitim Ve Öğretim Hizmetleri", "226", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("227 17/2-b Kanunların Gösterdiği Gerek Üzerine Bedelsiz Olarak Yapılan Teslim ve Hizmetler", "227", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("228 17/2-b Kanunun (17/1) Maddesinde Sayılan Kurum ve Kuruluşlara Bedelsiz Olarak Yapılan Teslimler", "228", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("229 17/2-b Gıda Bankacılığı Faaliyetinde Bulunan Dernek ve Vakıflara Bağışlanan Gıda, Temizlik, Giyecek ve Yakacak Maddeleri", "229", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("230 17/4-g Külçe Altın, Külçe Gümüş Ve Kiymetli Taşlarin Teslimi", "230", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("231 17/4-g Metal Plastik, Lastik, Kauçuk, Kağit, Cam Hurda Ve Atıkların Teslimi", "231", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("232 17/4-g Döviz, Para, Damga Pulu, Değerli Kağıtlar, Hisse Senedi ve Tahvil Teslimleri", "232", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("234 17/4-ş Konut Finansmanı Amacıyla Teminat Gösterilen ve İpotek Konulan Konutların Teslimi", "234", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("235 16/1-c Transit ve Gümrük Antrepo Rejimleri İle Geçici Depolama ve Serbest Bölge Hükümlerinin Uygulandığiı Malların Teslimi", "235", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("236 19/2 Usulüne Göre Yürürlüğe Girmiş Uluslararası Anlaşmalar Kapsamındaki İstisnalar (İade Hakkı Tanınmayan)", "236", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("237 17/4-t 5300 Sayılı Kanuna Göre Düzenlenen Ürün Senetlerinin İhtisas/Ticaret Borsaları Aracılığıyla İlk Teslimlerinden Sonraki Teslim", "237", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("238 17/4-u Varlıkların Varlık Kiralama Şirketlerine Devri İle Bu Varlıkların Varlık Kiralama Şirketlerince Kiralanması ve Devralınan Kuruma Devri", "238", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("239 17/4-y Taşınmazların Finansal Kiralama Şirketlerine Devri, Finansal Kiralama Şirketi Tarafından Devredene Kiralanması ve Devri", "239", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("240 17/4-z Patentli Veya Faydalı Model Belgeli Buluşa İlişkin Gayri Maddi Hakların Kiralanması, Devri ve Satışı", "240", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("241 TürkAkım Gaz Boru Hattı Projesine İlişkin Anlaşmanın (9/b) Maddesinde Yer Alan Hizmetler", "241", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("242 KDV 17/4-ö md. Gümrük Antrepoları, Geçici Depolama Yerleri ile Gümrüklü Sahalarda, İthalat ve İhracat İşlemlerine konu mallar ile transit rejim kapsamında işlem gören mallar için verilen ardiye, depolama ve terminal hizmetleri", "242", "0"));
                    // Reasons 250 and 350 carry the same label after the code, so when matching by
                    // text only the leading code tells them apart.
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("250 Diğerleri", "250", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("301 11/1-a Mal İhracatı", "301", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("302 11/1-a Hizmet İhracatı", "302", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("303 11/1-a Roaming Hizmetleri", "303", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("304 13/a Deniz Hava ve Demiryolu Taşıma Araçlarının Teslimi İle İnşa, Tadil, Bakım ve Onarımları", "304", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("305 13/b Deniz ve Hava Taşıma Araçları İçin Liman Ve Hava Meydanlarında Yapılan Hizmetler", "305", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("306 13/c Petrol Aramaları ve Petrol Boru Hatlarının İnşa ve Modernizasyonuna İlişkin Yapılan Teslim ve Hizmetler", "306", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("307 13/c Maden Arama, Altın, Gümüş ve Platin Madenleri İçin İşletme, Zenginleştirme Ve Rafinaj Faaliyetlerine İlişkin Teslim Ve Hizmetler[KDVGUT-(II/8-4)]", "307", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("308 13/d Teşvikli Yatırım Mallarının Teslimi", "308", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("309 13/e Liman Ve Hava Meydanlarının İnşası, Yenilenmesi Ve Genişletilmesi", "309", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("310 13/f Ulusal Güvenlik Amaçlı Teslim ve Hizmetler", "310", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("311 14/1 Uluslararası Taşımacılık", "311", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("312 15/a Diplomatik Organ Ve Misyonlara Yapılan Teslim ve Hizmetler", "312", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("313 15/b Uluslararası Kuruluşlara Yapılan Teslim ve Hizmetler", "313", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("314 19/2 Usulüne Göre Yürürlüğe Girmiş Uluslar Arası Anlaşmalar Kapsamındaki İstisnalar", "314", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("315 14/3 İhraç Konusu Eşyayı Taşıyan Kamyon, Çekici ve Yarı Romorklara Yapılan Motorin Teslimleri", "315", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("316 11/1-a Serbest Bölgelerdeki Müşteriler İçin Yapılan Fason Hizmetler", "316", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("317 17/4-s Engellilerin Eğitimleri, Meslekleri ve Günlük Yaşamlarına İlişkin Araç-Gereç ve Bilgisayar Programları", "317", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("318 Geçici 29 3996 Sayılı Kanuna Göre Yap-İşlet-Devret Modeli Çerçevesinde Gerçekleştirilecek Projeler, 3359 Sayılı Kanuna Göre Kiralama Karşılığı Yaptırılan Sağlık Tesislerine İlişkin Projeler ve 652 Sayılı Kanun Hükmünde Kararnameye Göre Kiralama Karşılığı Yaptırılan Eğitim Öğretim Tesislerine İlişkin Projelere İlişkin Teslim ve Hizmetler", "318", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("319 13/g Başbakanlık Merkez Teşkilatına Yapılan Araç Teslimleri", "319", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("320 Geçici 16 (6111 sayılı K.) İSMEP Kapsamında İstanbul İl Özel İdaresi ne Bağlı Olarak Faaliyet Gösteren  İstanbul Proje Koordinasyon Birimi ne Yapılacak Teslim ve Hizmetler", "320", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("321 Geçici 26 Birleşmiş Milletler (BM) ile Kuzey Atlantik Antlaşması Teşkilatı (NATO) Temsilcilikleri ve Bu Teşkilatlara Bağlı Program, Fon ve Özel İhtisas Kuruluşları ile İktisadi İşbirliği ve Kalkınma Teşkilatına (OECD) Resmi Kullanımları İçin Yapılacak Mal Teslimi ve Hizmet İfaları, Bunların Sosyal ve Ekonomik Yardım Amacıyla Bedelsiz Olarak Yapacakları Mal Teslimi ve Hizmet İfaları İle İlgili Bunlara Yapılan Mal Teslimi ve Hizmet İfaları", "321", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("322 11/1-a Türkiye de İkamet Etmeyenlere Özel Fatura ile Yapılan Teslimler (Bavul Ticareti)", "322", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("323 13/ğ 5300 Sayılı Kanuna Göre Düzenlenen Ürün Senetlerinin İhtisas/Ticaret Borsaları Aracılığıyla İlk Teslimi", "323", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("324 13/h Türkiye Kızılay Derneğine Yapılan Teslim ve Hizmetler ile Türkiye Kızılay Derneğinin Teslim ve Hizmetleri", "324", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("325 13/ı Yem Teslimleri", "325", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("326 13/ı Gıda, Tarım ve Hayvancılık Bakanlığı Tarafından Tescil Edilmiş Gübrelerin Teslimi", "326", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("327 13/ı Gıda, Tarım ve Hayvancılık Bakanlığı Tarafından Tescil Edilmiş Gübrelerin İçeriğinde Bulunan Hammaddelerin Gübre Üreticilerine Teslimi", "327", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("328 13/i Konut veya İşyeri Teslimleri", "328", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("330 KDV 13/j md. Organize Sanayi Bölgeleri ile Küçük Sanayi Sitelerinin İnşasına İlişkin Teslim ve Hizmetler", "330", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("331 KDV 13/m md. Ar-Ge, Yenilik ve Tasarım Faaliyetlerinde Kullanılmak Üzere Yapılan Yeni Makina ve Teçhizat Teslimlerinde İstisna", "331", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("332 KDV Geçici 39. Md. İmalat Sanayiinde Kullanılmak Üzere Yapılan Yeni Makina ve Teçhizat Teslimlerinde İstisna", "332", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("333 KDV 13/k md. Kapsamında Genel ve Özel Bütçeli Kamu İdarelerine, İl Özel İdarelerine, Belediyelere ve Köylere bağışlanan Tesislerin İnşasına İlişkin İstisna", "333", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("334 KDV 13/l md. Kapsamında Yabancılara Verilen Sağlık Hizmetlerinde İstisna", "334", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("335 KDV 13/n Basılı Kitap ve Süreli Yayınların Teslimleri", "335", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("336 Geçici 40 UEFA Müsabakaları Kapsamında Yapılacak Teslim ve Hizmetler", "336", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("337-Türk Akım Gaz Boru Hattı Projesine İlişkin Anlaşmanın (9/h) Maddesi Kapsamındaki Gaz Taşıma Hizmetleri", "337", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("350 Diğerleri", "350", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("351 KDV - İstisna Olmayan Diğer", "351", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("701 3065 s. KDV Kanununun 11/1-c md. Kapsamındaki İhraç Kayıtlı Satış", "701", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("702 DİİB ve Geçici Kabul Rejimi Kapsamındaki Satışlar", "702", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("703 4760 s. ÖTV Kanununun 8/2 Md. Kapsamındaki İhraç Kayıtlı Satış", "703", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("801 Milli Piyango, Spor Toto vb. Oyunlar", "801", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("802 At Yarışları ve Diğer Müşterek Bahis ve Talih Oyunları", "802", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("803 Profesyonel Sanatçıların Yer Aldığı Gösteriler, Konserler, Profesyonel Sporcuların Katıldığı Sportif Faaliyetler, Maçlar, Yarışlar ve Yarışmalar", "803", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("804 Gümrük Depolarında ve Müzayede Mahallerinde Yapılan Satışlar", "804", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("805 Altından Mamül veya Altın İçeren Ziynet Eşyaları İle Sikke Altınların Teslimi", "805", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("806 Tütün Mamülleri", "806", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("807 Muzır Neşriyat Kapsamındaki Gazete, Dergi vb. Periyodik Yayınlar", "807", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("808 Gümüşten Mamul veya Gümüş İçeren Ziynet Eşyaları ile Sikke Gümüşlerin Teslimi", "808", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("809 Belediyeler Tarafından Yapılan Şehir İçi Yolcu Taşımacılığında Kullanılan Biletlerin ve Kartların Bayiler Tarafından Satışı", "809", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("810 Ön Ödemeli Elektronik Haberleşme Hizmetleri", "810", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("811 TŞOF Tarafından Araç Plakaları ile Sürücü Kurslarında Kullanılan Bir Kısım Evrakın Teslimi", "811", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new ComboboxItem("812 KDV Uygulanmadan Alınan İkinci El Motorlu Kara Taşıtı veya Taşınmaz Teslimi", "812", "0"));
                    cbKdvMuafiyetSebebi.DisplayMember = "adi";
                    cbKdvMuafiyetSebebi.SelectedIndex = 0;
                    // From here the branch reads SatisYapfrm's controls through casts without a
                    // null check, both in the unit query when e-invoice is active and in the
                    // IHRACAT test, so it expects that form to be open. Otherwise the exception
                    // stops the filling and goes to the catch at the end of Load. Clearing first
                    // drops any designer items before the unit list is rebuilt.
                    cbBirim.Items.Clear();
                    // Branch units from stok_birim are listed only when e-invoice is off or the
                    // line is not sent as e-invoice. The e-invoice unit list is appended in every
                    // case at 205.
                    if (!Properties.Settings.Default.eFaturaAktif || !((SatisYapfrm)System.Windows.Forms.Application.OpenForms["SatisYapfrm"]).chbEFaturaOlarakIsle.Checked)
                    {
                        DataSet ds2 = new DataSet();
                        // The branch name is escaped for quotes, but since it is used with LIKE,
                        // any % or _ in the name still act as wildcards. A null branch becomes the
                        // empty pattern.
                        ds2 = VeriServisleri.goster("select birim from stok_birim where subeAdi like '" + MySqlHelper.EscapeString(VeriServisleri.kullanici_subeAdi ?? "") + "' group by birim", false);
                        // group by makes each unit name appear once, however many stok_birim rows
                        // carry it. Only the first table of the result is read, and each unit is
                        // added as plain text.
                        for (int i = 0; i < ds2.Tables[0].Rows.Count; i++) {
                            cbBirim.Items.Add(ds2.Tables[0].Rows[i]["birim"].ToString());
                        }
                    }
                    // Order decides the default: with branch units present, index 0 is the first
                    // branch unit, and with none it is the first e-invoice unit. If both sources
                    // are empty, SelectedIndex = 0 throws ArgumentOutOfRangeException and Load
                    // goes to the catch.
                    cbBirim.Items.AddRange(VeriServisleri.EFaturaStokBirimleri.GetComboBoxItemList().ToArray());
                    // Items without an adi member are shown by their own text, so the plain-text
                    // branch units still display correctly.
                    cbBirim.DisplayMember = "adi";
                    cbBirim.SelectedIndex = 0;
                    // SelectedText writes into the edit box of the combo and does not pick a list
                    // item. The item actually chosen stays at index 0.
                    cbBirim.SelectedText = "Adet";
                    // These three pickers are enabled here, and the IHRACAT check below disables
                    // them again for export lines, so that check must stay after this step.
                    cbTevkifatTuru.Enabled = true;
                    cbOtvTuru.Enabled = true;
                    cbKdvMuafiyetSebebi.Enabled = true;
                    // The withholding rate box starts as "0" so that it holds a number before any
                    // withholding type is picked.
                    txtTevkifatUrunOran.Text = "0";
                    // The delivery-term codes are the Incoterms abbreviations. Correction mode
                    // restores the saved term by name through cbTeslimSarti.Text, so these texts
                    // must match the stored names exactly.
                    cbTeslimSarti.Items.Add(new ComboboxItem("Teslim Şartı Seçiniz", "0", "0"));
                    cbTeslimSarti.Items.Add(new ComboboxItem("CFR Maliyet ve Navlun", "CFR", "0"));
                    cbTeslimSarti.Items.Add(new ComboboxItem("CIF Maliyet, Sigorta ve Navlun", "CIF", "0"));
                    cbTeslimSarti.Items.Add(new ComboboxItem("CIP Taşıma ve Sigorta Ücreti", "CIP", "0"));
                    cbTeslimSarti.Items.Add(new ComboboxItem("CPT Ödenen Taşıma Ücreti", "CPT", "0"));
                    cbTeslimSarti.Items.Add(new ComboboxItem("DAF Sınırdan Teslim", "DAF", "0"));
                    cbTeslimSarti.Items.Add(new ComboboxItem("DAP Belirlenen Yerde Teslim", "DAP", "0"));
                    cbTeslimSarti.Items.Add(new ComboboxItem("DAT Terminalde Teslim", "DAT", "0"));
                    cbTeslimSarti.Items.Add(new ComboboxItem("DDP Ödenen Gümrük Ücreti", "DDP", "0"));
                    cbTeslimSarti.Items.Add(new ComboboxItem("DDU Ödenmeyen Gümrük Ücreti", "DDU", "0"));
                    cbTeslimSarti.Items.Add(new ComboboxItem("DEQ Rıhtımdan Teslim", "DEQ", "0"));
                    cbTeslimSarti.Items.Add(new ComboboxItem("DES Gemiden Teslim", "DES", "0"));
                    cbTeslimSarti.Items.Add(new ComboboxItem("EXW Fabrikadan Teslim", "EXW", "0"));
                    cbTeslimSarti.Items.Add(new ComboboxItem("FAS Gemide  Ücretsiz", "FAS", "0"));
                    cbTeslimSarti.Items.Add(new ComboboxItem("FCA Ücretsiz Taşıma", "FCA", "0"));
                    cbTeslimSarti.Items.Add(new ComboboxItem("FOB Güvertede Teslim", "FOB", "0"));
                    cbTeslimSarti.DisplayMember = "adi";
                    cbTeslimSarti.SelectedIndex = 0;
                    // Transport modes carry a single-digit code from 1 to 9 after a placeholder
                    // coded "0". The saved mode is put back by name in the same way.
                    cbGonderilmeSekli.Items.Add(new ComboboxItem("Teslim Şartı Seçiniz", "0", "0"));
                    cbGonderilmeSekli.Items.Add(new ComboboxItem("1 Deniz Taşımacılığı", "1", "0"));
                    cbGonderilmeSekli.Items.Add(new ComboboxItem("2 Demiryolu Taşımacılığı", "2", "0"));
                    cbGonderilmeSekli.Items.Add(new ComboboxItem("3 Karayolu Taşımacılığı", "3", "0"));
                    cbGonderilmeSekli.Items.Add(new ComboboxItem("4 Hava Taşımacılığı", "4", "0"));
                    cbGonderilmeSekli.Items.Add(new ComboboxItem("5 Posta", "5", "0"));
                    cbGonderilmeSekli.Items.Add(new ComboboxItem("6 Kombine Taşımacılık", "6", "0"));
                    cbGonderilmeSekli.Items.Add(new ComboboxItem("7 Sabit Nakliyat", "7", "0"));
                    cbGonderilmeSekli.Items.Add(new ComboboxItem("8 Ülke İçi Su Taşımacılığı", "8", "0"));
                    cbGonderilmeSekli.Items.Add(new ComboboxItem("9 Uygun Olmayan Taşıma Şekli", "9", "0"));
                    cbGonderilmeSekli.DisplayMember = "adi";
                    cbGonderilmeSekli.SelectedIndex = 0;
                    // Package kinds pass their share as the int 0 instead of the string "0", and
                    // this list has no placeholder entry. Several labels occur twice with
                    // different codes (Gemici Sandığı GE and SE, Gerdel TB and PL, Kiriş GI and
                    // TS, Sandık CH and CF), so selecting by label text cannot tell the two codes
                    // of a pair apart.
                    cbKapCinsi.Items.Add(new ComboboxItem("Açılır Kapanır Tüp / Portatif Tüp", "TD", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Aerosol", "AE", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Ağ", "NT", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Ahşap Varil", "CK", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Ambalaj", "PK", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Balık Sepeti", "CE", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Bavul", "SU", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Bira Kasası", "CB", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Bobin", "BB", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Bohça", "BE", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Boru", "PI", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Büyük Eşya Sandığı", "TR", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Büyük Fıçı", "BU", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Büyük Fıçı (250 Galonluk)", "TO", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Büyük Fıçı (250 Lt lik)", "HG", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Cam Şişe", "VI", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Civata", "BT", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Çatır Bezi", "CZ", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Çanta", "BG", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Çay Sandığı", "TC", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Çekme - Sarma", "SW", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Çerçeve", "FR", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Çerçeveli Kasa", "FD", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Çok Gözlü Çanta", "MB", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Çömlek", "PT", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Çubuk", "BR", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Çuval", "SA", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Dar Boyunlu Küçük Şişe", "FL", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Dar Kasa", "SC", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Davul", "DR", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Dikdörtgen Bidon (20Lt lik)", "JC", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Dikdörtgen Madeni Kap", "CA", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Dikdörtgen Tank", "TK", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Fincan", "CU", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Fotoğraf Filmleri Paketi", "FP", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Gaz Şişesi", "GB", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Gemici Sandığı", "GE", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Gemici Sandığı", "SE", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Gerdel", "TB", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Gerdel", "PL", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Hacim, Gaz (1031 M Bar Ve 15C)", "VG", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Hacim, Katı, Granül Parçacıkları (Taneler)", "VR", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Hacim, Katı, İnce Parçacıkları (Toz)", "VY", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Hacim, Sıvı Hale Getirilmiş Gaz (Anormal Isı/Basınç)", "VQ", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Halka (Çember)", "RG", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Hasır", "MT", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("İbrik", "PH", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("İğ", "SD", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("İskelet Kasa", "SK", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Jüt (Kenevir) Torba", "JT", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Kafes", "CG", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Kalas", "PN", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Kangal", "CL", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Kap", "BI", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Kapaklı Sepet", "HR", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Kapalı", "CV", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Kasa", "CR", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Kavanoz", "JR", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Kese", "PO", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Kibrit Kutusu", "MX", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Kiriş", "GI", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Kiriş", "TS", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Koku Yastığı", "SH", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Koli", "PC", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Konteyner", "KN", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Korumalı, Hasır Büyük Şişe", "DJ", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Korumalı, Soğan Şeklinde Şişe", "BV", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Korumalı Ampül", "AM", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Korumalı Balon", "BP", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Korumalı Damacana", "CP", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Korumalı Silindirik Şişe", "BQ", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Korumasız, Hasırlı Büyük Şişe", "DP", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Korumasız, Soğan Şeklinde Şişe", "BS", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Korumasız Ampül", "AP", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Korumasız Balon", "BF", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Korumasız Damacana", "CO", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Korumasız Silindirik Şişe", "BO", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Kova", "BJ", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Kutu", "BX", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Küçük Fıçı", "KG", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Küçük Sandık", "FO", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Kütük", "LG", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Makara", "RL", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Meyve Kasası", "FC", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Mukavva Kutu", "CT", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Paket", "PA", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Paketlenmemiş Veya Ambalajlanmamış", "NE", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Püskürgeç", "AT", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Rulo", "RO", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Sac", "SM", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Sandık", "CH", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Sandık", "CF", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Sepet", "BK", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Sepet Şişe", "WB", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Sıkıştırılmamış Balya", "BN", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Sıkıştırılmış Balya", "BL", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Silindirik", "CY", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Silindirik Bidon (20Lt lik)", "JY", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Silindirik Tank", "TY", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Silindirik Teneke Kutu", "CX", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Sopa", "RD", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Sürahi", "JG", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Şişe Kasası", "BC", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Tabaka", "ST", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Tabla", "PG", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Tabla Paketi / Tabla", "PU", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Tabut", "CJ", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Tahta", "BD", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Tekne", "VA", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Teneke Kutu", "TN", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Küp", "TU", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Ufak Yağ Fıçısı", "FI", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Vakumlu Paket", "VP", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Varil", "BA", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Yayık", "CC", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Yuva", "NS", 0));
                    cbKapCinsi.Items.Add(new ComboboxItem("Zarf", "EN", 0));
                    cbKapCinsi.DisplayMember = "adi";
                    // With no placeholder, index 0 selects a real kind, Açılır Kapanır Tüp /
                    // Portatif Tüp with code TD, as the starting value of every line in this
                    // branch.
                    cbKapCinsi.SelectedIndex = 0;

                    // For the IHRACAT scenario, the rate is forced to 0 and the exemption is fixed
                    // to 301. Setting Text works only because that exact display string was added
                    // to the list above. In every other scenario, the export-only fields are
                    // disabled.
                    if (((SatisYapfrm)System.Windows.Forms.Application.OpenForms["SatisYapfrm"]).cbeFaturaSenaryoTipi.Text == "IHRACAT") {
                        this.Height = 309;
                        txtKdv.Text = "0";
                        cbKdvMuafiyetSebebi.Text = "301 11/1-a Mal İhracatı";
                        // Disabling txtKdv also protects the forced 0 later: the "ekle" defaults
                        // skip the VAT rate for IHRACAT, and the F1 stock lookup copies a stock's
                        // VAT only while txtKdv is enabled.
                        cbKdvMuafiyetSebebi.Enabled = false;
                        cbTevkifatTuru.Enabled = false;
                        cbOtvTuru.Enabled = false;
                        txtKdv.Enabled = false;
                    } else {
                        // Outside IHRACAT the delivery term, transport mode and GTİP fields are
                        // only locked for input. Correction mode still fills their text and the
                        // matching SatisYapfrm statics from the saved line.
                        cbTeslimSarti.Enabled = false;
                        cbGonderilmeSekli.Enabled = false;
                        txtGtipNo.Enabled = false;
                    }
                } else if (VeriServisleri.faturaTuru.Contains("MÜSTAHSİL") && Properties.Settings.Default.eFaturaAktif)
                {
                    // MÜSTAHSİL with e-invoice active gets only the e-invoice units and none of
                    // the code lists, so the withholding, ÖTV and ÖİV pickers stay empty. The
                    // Items.Count checks in correction mode therefore skip the ÖTV and ÖİV lookups
                    // here.
                    cbBirim.Items.Clear();
                    cbBirim.Items.AddRange(VeriServisleri.EFaturaStokBirimleri.GetComboBoxItemList().ToArray());
                    cbBirim.DisplayMember = "adi";
                    cbBirim.SelectedIndex = 0;
                    cbBirim.SelectedText = "Adet";
                }
                else {
                    // Every other invoice type binds cbBirim to the table named "tablo" instead of
                    // adding items. If goster returns no table by that name, the indexer gives
                    // null and the combo has no source. These units are not merged with the
                    // e-invoice list.
                    DataSet ds2 = new DataSet();
                    ds2 = VeriServisleri.goster("select birim from stok_birim where subeAdi like '" + MySqlHelper.EscapeString(VeriServisleri.kullanici_subeAdi ?? "") + "' group by birim", false);
                    cbBirim.DataSource = ds2.Tables["tablo"]; cbBirim.DisplayMember = "birim";
                }
                // The e-invoice unit branch above tests with Contains, but this test uses
                // equality, so only an invoice type that is exactly MÜSTAHSİL locks the VAT rate.
                // A longer type name that merely contains MÜSTAHSİL keeps it editable.
                if(VeriServisleri.faturaTuru == "MÜSTAHSİL")
                {
                    txtKdv.Enabled = false;
                }
                // Column 12 of the first permission row must read exactly "True" for price and
                // discount editing to be allowed. Any other value, including "False" or empty,
                // makes these fields read-only.
                if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0][12].ToString() != "True"){
                    txtBirimFiyati.ReadOnly = true;
                    txtIskontoTL.ReadOnly = true;
                    txtIskontoYuzde.ReadOnly = true;
                }
                // This clears the shared stock id so that a value left by an earlier line is not
                // used when adding a new, unlinked line.
                SatisYapfrm.satisStok_id = 0;
                // Percent discount mode is the starting state in both modes, and the F1 stock
                // lookup passes this radio's state to hesapla.
                rbIskontoYuzde.Checked = true;
                // The mode string must be exactly "ekle" or "duzelt". Any other value skips both
                // blocks and leaves the dialog with the lists and indexes set above.
                if (VeriServisleri.satisYapEkleDuzenleMi == "ekle")
                {
                    // Index 1 of each status combo is selected first and then replaced by the
                    // settings text below, so these combos need at least two items. cbBirim index
                    // 0 likewise precedes the default unit name.
                    cbOivDurumu.SelectedIndex = 1; cbOtvDurumu.SelectedIndex = 1; cbKdvDurumu.SelectedIndex = 1; cbBirim.SelectedIndex = 0;
                    // This test uses ?., so when SatisYapfrm is closed the left side is null, null
                    // != "IHRACAT" is true, and the default VAT rate is applied.
                    if(((SatisYapfrm)System.Windows.Forms.Application.OpenForms["SatisYapfrm"])?.cbeFaturaSenaryoTipi.Text != "IHRACAT")
                    {
                        // The default VAT rate is applied only outside IHRACAT, so the forced 0
                        // set at 365 is not overwritten.
                        txtKdv.Text = VeriServisleri.AyarGetir("SatisYapUrunEklefrmKdvOranVarsayilan").AyarDeger;
                    }
                    cbKdvDurumu.Text = VeriServisleri.AyarGetir("SatisYapUrunEklefrmKdvDurumVarsayilan").AyarDeger;
                    txtMiktar.Text = VeriServisleri.AyarGetir("SatisYapUrunEklefrmMiktarVarsayilan").AyarDeger;
                    // Defaults are copied as text only, and nothing here checks that the quantity
                    // or unit price settings are numeric.
                    txtBirimFiyati.Text = VeriServisleri.AyarGetir("SatisYapUrunEklefrmBirimFiyatVarsayilan").AyarDeger;
                    // The default unit is applied by text after index 0 was selected, whether
                    // cbBirim holds added items or is bound to the stok_birim table.
                    cbBirim.Text = VeriServisleri.AyarGetir("SatisYapUrunEklefrmBirimVarsayilan").AyarDeger;
                    // Only one of ÖTV/ÖİV receives defaults. Any setting value other than "ÖTV"
                    // falls to ÖİV.
                    if (VeriServisleri.AyarGetir("SatisYapUrunEklefrmOtvOivSeciliVarsayilan").AyarDeger == "ÖTV")
                    {
                        rdbOtv.Checked = true;
                        txtOtv.Text = VeriServisleri.AyarGetir("SatisYapUrunEklefrmOtvOranVarsayilan").AyarDeger;
                        cbOtvDurumu.Text = VeriServisleri.AyarGetir("SatisYapUrunEklefrmOtvDurumVarsayilan").AyarDeger;
                    }
                    else
                    {
                        rdbOiv.Checked = true;
                        txtOiv.Text = VeriServisleri.AyarGetir("SatisYapUrunEklefrmOivOranVarsayilan").AyarDeger;
                        cbOivDurumu.Text = VeriServisleri.AyarGetir("SatisYapUrunEklefrmOivDurumVarsayilan").AyarDeger;
                    }
                }
                else if(VeriServisleri.satisYapEkleDuzenleMi=="duzelt")
                {
                                // Correction mode rebuilds the line from the
                                // VeriServisleri.satisYapUrun_* values stored for the chosen row.
                                // The status combos start at index 1 and are then overwritten by
                                // the saved status texts.
                                cbOivDurumu.SelectedIndex = 1; cbOtvDurumu.SelectedIndex = 1; cbKdvDurumu.SelectedIndex = 1;
                                txtUrunAdi.Text = VeriServisleri.satisYapUrun_Ad;
                                txtMiktar.Text = VeriServisleri.satisYapUrun_Miktar;
                                // Bisque marks a free-text line with an empty id or id "0".
                                // PowderBlue marks a stock-linked line, the same color the F1
                                // lookup sets after a stock is picked.
                                if (string.IsNullOrEmpty(VeriServisleri.satisYapUrun_Stok_id) || VeriServisleri.satisYapUrun_Stok_id.Equals("0"))
                                {
                                    txtUrunAdi.BackColor = Color.FromName("Bisque");
                                }
                                else
                                {
                                    txtUrunAdi.BackColor = Color.FromName("PowderBlue");
                                }
                                cbKdvDurumu.Text = VeriServisleri.satisYapUrun_KdvDurumu;
                                txtKdv.Text = VeriServisleri.satisYapUrun_Kdv;
                                cbOtvDurumu.Text = VeriServisleri.satisYapUrun_OtvDurumu;
                                txtOtv.Text = VeriServisleri.satisYapUrun_Otv;
                                cbOivDurumu.Text = VeriServisleri.satisYapUrun_OivDurumu;
                                txtOiv.Text = VeriServisleri.satisYapUrun_Oiv;
                                // The ÖİV radio is checked only when a positive ÖİV rate was
                                // stored. Otherwise it keeps its designer state.
                                if (EnumCeviri.TryToDouble(VeriServisleri.satisYapUrun_Oiv) > 0) rdbOiv.Checked = true;
                                

                                if (VeriServisleri.satisYapUrun_TevkifatToplam == "") VeriServisleri.satisYapUrun_TevkifatToplam = "0";

                                // All rates are parsed in the current culture from the text boxes
                                // just filled, so an empty or non-numeric saved rate throws
                                // FormatException and Load goes to the catch. Under Turkish
                                // culture a rate like 1,5 parses as 1.5.
                                double oivTutari = 0; double oivDeger = Convert.ToDouble(txtOiv.Text); double otvTutariKdvli = 0; double otvTutari = 0; double otvDeger = Convert.ToDouble(txtOtv.Text); double kdvDeger = Convert.ToDouble(txtKdv.Text); double toplam = Convert.ToDouble(VeriServisleri.satisYapUrun_GenelToplam); double islenecekTutar = 0; double tevkifatToplam = Convert.ToDouble(VeriServisleri.satisYapUrun_TevkifatToplam);
                               
                                // Per-unit gross is the stored grand total plus the withholding
                                // that was subtracted from it, divided by quantity. For example,
                                // 236 with 0 withholding over 2 units gives 118. A quantity of 0
                                // gives a double division, so the result is Infinity or NaN, not
                                // an exception. A non-numeric quantity throws FormatException,
                                // which lands in the catch at the end.
                                toplam = (toplam + tevkifatToplam) / Convert.ToDouble(VeriServisleri.satisYapUrun_Miktar);

                                // This strips the tax at rate kdvDeger out of the per-unit gross,
                                // even though the variable is named otvTutari. For example, 118 at
                                // 18 gives 118 - 118/1.18 = 18, leaving 100.
                                otvTutari = toplam - toplam / (1 + kdvDeger / 100); toplam -= otvTutari;
                                // The second layer (rate otvDeger) is stripped after the first, so
                                // the order matters: it must run on the amount that is already net
                                // of kdvDeger. At a rate of 0 this removes nothing.
                                otvTutariKdvli = toplam - toplam / (1 + otvDeger / 100); toplam -= otvTutariKdvli;

                                // The four status pairs decide which stripped amounts are added
                                // back, so the rebuilt price is in the same "included/excluded"
                                // form the line was saved with. If neither status text matches
                                // these exact strings, islenecekTutar stays 0.
                                if (cbKdvDurumu.Text == "Kdv Haric" & cbOtvDurumu.Text == "Ötv Haric")
                                {
                                    // Both taxes excluded: the net amount is used, 100 in the
                                    // running example of 236 over 2 units at 18 with a second rate
                                    // of 0.
                                    islenecekTutar = toplam;
                                }
                                else if (cbKdvDurumu.Text == "Kdv Haric" & cbOtvDurumu.Text == "Ötv Dahil")
                                {
                                    // Only the second-layer amount goes back, so with a second
                                    // rate of 0 this equals the net amount, 100.
                                    islenecekTutar = toplam + otvTutariKdvli;
                                }
                                else if (cbKdvDurumu.Text == "Kdv Dahil" & cbOtvDurumu.Text == "Ötv Dahil")
                                {
                                    // Both taxes included: both stripped amounts go back, giving
                                    // the per-unit gross again, 118 in the example. The & operator
                                    // evaluates both comparisons, which have no side effects, so
                                    // it acts like && here.
                                    islenecekTutar = toplam + otvTutariKdvli + otvTutari;
                                }
                                else if (cbKdvDurumu.Text == "Kdv Dahil" & cbOtvDurumu.Text == "Ötv Haric")
                                {
                                    // In the "Kdv Dahil / Ötv Haric" case the amount is recomputed
                                    // forward from the net value instead of reusing the stripped
                                    // one. For example, 100 at 18 adds back 18, giving 118.
                                    otvTutari = toplam * (kdvDeger / 100);
                                    islenecekTutar = toplam + otvTutari;
                                }

                                    // This matches an item only when the sales-invoice branch
                                    // filled the withholding list, and the saved name must equal
                                    // the item text exactly.
                                    cbTevkifatTuru.Text = VeriServisleri.satisYapUrun_TevkifatAdi;

                                    // These null guards keep a missing code from reaching the
                                    // lookup. The lookup's result is still indexed directly, so it
                                    // must return at least one element.
                                    if (cbOtvTuru.Items.Count > 0 && VeriServisleri.satisYapUrun_OtvKodu != null)
                                    {
                                        object[] cbotv = FindByValueAdOtv(cbOtvTuru, VeriServisleri.satisYapUrun_OtvKodu);
                                        cbOtvTuru.Text = cbotv[0].ToString();
                                    }
                                    if (cbOivTuru.Items.Count > 0 && VeriServisleri.satisYapUrun_OivKodu != null)
                                    {
                                        object[] cboiv = FindByValueAdOtvKodu(cbOivTuru, VeriServisleri.satisYapUrun_OivKodu);
                                        cbOivTuru.Text = cboiv[0].ToString();
                                    }



                                // The three discounts are undone in reverse order of application,
                                // third, second, then first, each as 100/(100 - rate). For
                                // example, a 10% rate turns 90 back into 100. A rate of 100
                                // divides by zero and gives Infinity. An empty string is treated
                                // as 0.
                                islenecekTutar = (100 / (100 - Convert.ToDouble(string.IsNullOrEmpty(VeriServisleri.satisYapUrun_iskonto_oran3) ? "0"
                                    : VeriServisleri.satisYapUrun_iskonto_oran3))) * islenecekTutar;

                                // Example: a first discount of 10% and a second of 5% take 100 to
                                // 90 and then to 85.5. With a third rate of 0 the value stays
                                // 85.5, this step gives 85.5 × 100/95 = 90, and the next gives 90
                                // × 100/90 = 100.
                                islenecekTutar = (100 / (100 - Convert.ToDouble(string.IsNullOrEmpty(VeriServisleri.satisYapUrun_iskonto_oran2) ? "0"
                                    : VeriServisleri.satisYapUrun_iskonto_oran2))) * islenecekTutar;

                                // Only percentage discounts are undone. The TL discount plays no
                                // part in this rebuild and is only copied back into txtIskontoTL
                                // further down.
                                islenecekTutar = (100 / (100 - Convert.ToDouble(string.IsNullOrEmpty(VeriServisleri.satisYapUrun_IskontoYuzde) ? "0"
                                    : VeriServisleri.satisYapUrun_IskontoYuzde))) * islenecekTutar;

                                // When ÖİV is excluded, its amount is computed on top of the price
                                // and the price is left unchanged. When it is included, it is
                                // stripped out. For example, 110 at 10 removes 10, leaving 100.
                                if (cbOivDurumu.Text == "Öiv Haric")
                                {
                                    // The status must read exactly "Öiv Haric" to take this path;
                                    // any other text, including an empty one, is treated as
                                    // included. For example, 100 at 10 excluded gives an amount of
                                    // 10 and leaves the price at 100. At rate 0 both paths give 0.
                                    oivTutari = Convert.ToDouble(islenecekTutar * oivDeger / 100);
                                }
                                else
                                {
                                    oivTutari = Convert.ToDouble(islenecekTutar - islenecekTutar / (1 + oivDeger / 100));
                                    islenecekTutar = Convert.ToDouble(islenecekTutar - oivTutari);
                                }

                                // The static stock id is shared with SatisYapfrm and drives the
                                // price and lot lookups below, so it must be set before they run.
                                // An empty id means 0, which is a line not tied to stock.
                                SatisYapfrm.satisStok_id = string.IsNullOrEmpty(VeriServisleri.satisYapUrun_Stok_id) ? 0 : Convert.ToInt32(VeriServisleri.satisYapUrun_Stok_id);

                                // The stock id set just above selects the price list, and the
                                // items of the returned combo are copied one by one into the
                                // cleared cbFiyatlar. The F1 lookup calls the same helper but
                                // reads only its first item.
                                cbFiyatlar.Items.Clear();
                                ComboBox cb = VeriServisleri.comboboxFiyatGetir(cbFiyatlar, "", "",
                                    ((SatisYapfrm.satisStok_id)), VeriServisleri.faturaTuru);
                                for (int i = 0; i < cb.Items.Count; i++)
                                {
                                    cbFiyatlar.Items.Add(cb.Items[i]);
                                }
                                cbFiyatlar.DisplayMember = "Aciklama";
                                cbFiyatlar.ValueMember = "Fiyat";
                                // The price selector is kept only when more than one entry is
                                // returned. It is hidden only in the paid editions, because the
                                // free edition forces it visible at 36.
                                if (cbFiyatlar.Items.Count > 1)
                                {
                                    cbFiyatlar.SelectedIndex = 0;
                                    if (SatisYapfrm.satisCariGrup == null) SatisYapfrm.satisCariGrup = "";
                                    lblcbFiyatlar.Show(); cbFiyatlar.Show();
                                    // The matching price entry is looked up by the formatted ("N")
                                    // text of the rebuilt price, so a match depends on the number
                                    // format of the current culture.
                                    string[] fiyat = VeriServisleri.FindByValueAciklamaFiyat(cbFiyatlar, ((islenecekTutar)).ToString("N"), 1);
                                    // The lookup result must hold the entry text at index 0 and
                                    // its price text at index 1.
                                    cbFiyatlar.Text = fiyat[0]; txtBirimFiyati.Text = fiyat[1];
                                }
                                else
                                {
                                    if (VeriServisleri.ProgramTuru != ProgramTuru.Ucretsiz)
                                    {
                                        lblcbFiyatlar.Hide();
                                        cbFiyatlar.Hide();
                                    }
                                }

                                //Lotlar
                                cbLot.Items.Clear();
                                // Lots are loaded for the same stock id with the same copy
                                // pattern, and the lot entry's id comes back from
                                // FindByValueAciklamaLotId at index 1.
                                ComboBox cb2 = VeriServisleri.comboboxLotGetir(cbLot, "", "", ((SatisYapfrm.satisStok_id)), false);
                                for (int i = 0; i < cb2.Items.Count; i++)
                                {
                                    cbLot.Items.Add(cb2.Items[i]);
                                }
                                cbLot.DisplayMember = "Aciklama";
                                cbLot.ValueMember = "LotId";
                                if (cbLot.Items.Count > 0)
                                {
                                    cbLot.SelectedIndex = 0;
                                    lbllot.Show(); cbLot.Show();
                                    // The stored lot id selects the lot entry, and its id is
                                    // copied back to the shared static. When no lots exist, the
                                    // static is reset to 0 at 553, so a previous line's lot never
                                    // carries over.
                                    string[] fiyat = VeriServisleri.FindByValueAciklamaLotId(cbLot, VeriServisleri.satisYapUrun_stok_lot_id);
                                    // Convert.ToInt32 needs the returned lot id to be numeric.
                                    // Other text throws and ends the load in the catch.
                                    cbLot.Text = fiyat[0]; SatisYapfrm.satisStok_lot_id = Convert.ToInt32(fiyat[1]);
                                }
                                else
                                {
                                    SatisYapfrm.satisStok_lot_id = 0;
                                    if (VeriServisleri.ProgramTuru != ProgramTuru.Ucretsiz)
                                    {
                                        lbllot.Hide();
                                        cbLot.Hide();
                                    }
                                }


                                // The last-price lookup runs only when its setting is on. It also
                                // throws, like at 26, if the setting row is missing.
                                if (Convert.ToBoolean(VeriServisleri.ProgramGenelAyarlarListe.Where(x => x.AyarAdi == "SatisYapUrunEklefrmSonSatisFiyat").FirstOrDefault().AyarDeger)) SonFiyatlarGetir(SatisYapfrm.satisStok_id, VeriServisleri.faturaTuru, VeriServisleri.satisSecilenCariId);
                                
                                // This deliberately overwrites the price that may have been taken
                                // from the price list entry at 524, so the field always shows the
                                // value rebuilt from the stored totals.
                                txtBirimFiyati.Text = ((islenecekTutar)).ToString("N");
                                // The unit is restored after the price and lot lookups. With a
                                // bound unit list, the text selects the unit by its display name.
                                cbBirim.Text = VeriServisleri.satisYapUrun_Birim;
                            // The saved totals and discount amounts go in as the stored text.
                            // hesapla(false) after both mode blocks then recalculates from the
                            // filled fields.
                            txtToplam.Text = VeriServisleri.satisYapUrun_Toplam;
                            txtIskontoYuzde.Text = VeriServisleri.satisYapUrun_IskontoYuzde;
                            txtIskontoTL.Text = VeriServisleri.satisYapUrun_IskontoTL;
                            txtGenelToplam.Text = VeriServisleri.satisYapUrun_GenelToplam;
                            barkod = VeriServisleri.satisYapUrun_Barkod;
                            // The cost box is filled only when visible, but all three
                            // purchase-price statics are always set. The F1 lookup sets
                            // satisStok_alisFiyat and satisStok_birimAlisFiyat but not
                            // satisStok_alisBirimFiyat.
                            if(txtMaliyet.Visible) txtMaliyet.Text = VeriServisleri.satisYapUrun_AlisFiyati.ToString();
                            SatisYapfrm.satisStok_alisBirimFiyat = VeriServisleri.satisYapUrun_AlisFiyati.ToString();
                            SatisYapfrm.satisStok_alisFiyat = VeriServisleri.satisYapUrun_AlisFiyati.ToString();
                            SatisYapfrm.satisStok_birimAlisFiyat = VeriServisleri.satisYapUrun_AlisFiyati.ToString();
                            // The shelf and the four special codes go both to the statics that
                            // SatisYapfrm reads and, just below, into their text boxes.
                            SatisYapfrm.satisStok_stokRafi = VeriServisleri.satisYapUrun_StokRafi;
                            SatisYapfrm.satisStok_stokOzelKod1 = VeriServisleri.satisYapUrun_stokOzelKod1;
                            SatisYapfrm.satisStok_stokOzelKod2 = VeriServisleri.satisYapUrun_stokOzelKod2;
                            SatisYapfrm.satisStok_stokOzelKod3 = VeriServisleri.satisYapUrun_stokOzelKod3;
                            SatisYapfrm.satisStok_stokOzelKod4 = VeriServisleri.satisYapUrun_stokOzelKod4;
                            txtOzelKod1.Text = VeriServisleri.satisYapUrun_stokOzelKod1;
                            txtOzelKod2.Text = VeriServisleri.satisYapUrun_stokOzelKod2;
                            txtOzelKod3.Text = VeriServisleri.satisYapUrun_stokOzelKod3;
                            txtOzelKod4.Text = VeriServisleri.satisYapUrun_stokOzelKod4;
                            // These are filled even in the free edition, where both boxes were
                            // disabled at load.
                            txtIskontoYuzde2.Text = VeriServisleri.satisYapUrun_iskonto_oran2;
                            txtIskontoYuzde3.Text = VeriServisleri.satisYapUrun_iskonto_oran3;
                            // Export fields are first copied into the SatisYapfrm statics, and the
                            // controls are then filled from those statics, so both hold the same
                            // saved values. The two combos select by name only when the
                            // sales-invoice branch filled their lists.
                            SatisYapfrm.satisStok_TeslimSartiAdi = VeriServisleri.satisYapUrun_TeslimSartiAdi;
                            SatisYapfrm.satisStok_TeslimSartiKodu = VeriServisleri.satisYapUrun_TeslimSartiKodu;
                            SatisYapfrm.satisStok_GonderilmeSekliAdi = VeriServisleri.satisYapUrun_GonderilmeSekliAdi;
                            SatisYapfrm.satisStok_GonderilmeSekliKodu = VeriServisleri.satisYapUrun_GonderilmeSekliKodu;
                            SatisYapfrm.satisStok_GtipNo = VeriServisleri.satisYapUrun_GtipNo;
                            cbTeslimSarti.Text = SatisYapfrm.satisStok_TeslimSartiAdi;
                            cbGonderilmeSekli.Text = SatisYapfrm.satisStok_GonderilmeSekliAdi;
                            txtGtipNo.Text = SatisYapfrm.satisStok_GtipNo;
                            txtBarkod.Text = VeriServisleri.satisYapUrun_Barkod;
                            txtStokKodu.Text = VeriServisleri.satisYapUrun_Urun_Kodu;
                            txtSaticiStokKodu.Text = VeriServisleri.satisYapUrun_SaticiUrunKodu;
                            txtAliciStokKodu.Text = VeriServisleri.satisYapUrun_AliciUrunKodu;
                            // The saved package code is kept in the static whatever item the name
                            // selects, which matters for the label pairs that share one name
                            // across two codes.
                            SatisYapfrm.satisStok_KapCinsiKodu = VeriServisleri.satisYapUrun_KapCinsiKodu;
                            SatisYapfrm.satisStok_KapCinsiAdi = VeriServisleri.satisYapUrun_KapCinsiAdi;
                            SatisYapfrm.satisStok_KapAdedi = VeriServisleri.satisYapUrun_KapAdedi;
                            SatisYapfrm.satisStok_KapNumarasi = VeriServisleri.satisYapUrun_KapNumarasi;
                            cbKapCinsi.Text = SatisYapfrm.satisStok_KapCinsiAdi;
                            txtKapAdedi.Text = SatisYapfrm.satisStok_KapAdedi;
                            txtKapNumarasi.Text = SatisYapfrm.satisStok_KapNumarasi;
                            SatisYapfrm.satisStok_GumrukTakipNo = VeriServisleri.satisYapUrun_GumrukTakipNo;
                            txtGumrukTakipNo.Text = SatisYapfrm.satisStok_GumrukTakipNo;
                        }
                // Totals are recalculated once after all fields are filled, so the calculation
                // sees the final values. Filling fields in a different order would not change the
                // result.
                hesapla(false);
                // The free-edition hook runs last, after hesapla, on the fully filled form. If
                // anything above throws, control jumps to the catch and this call is skipped.
                if (VeriServisleri.ProgramTuru == ProgramTuru.Ucretsiz)  UcretsizFormYukle();
            } catch (Exception hata) {
                // The culture is switched back to Turkish before the error is shown, so that any
                // number parsing after the failure uses Turkish formats.
                VeriServisleri.trTR();
                // The dialog stays open after an error, keeping whatever was filled before the
                // failure.
                MessageBox.Show(EnumCeviri.HataCek(hata, logNesnesi).Message);
            }
        }
    }
}
