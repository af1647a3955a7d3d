/*
 * Serves as a report screen. Each report has a run button, a design button (ending in Dizayn) and
 * an upload button (ending in MobilAktar). Run and design handlers write shared static fields on
 * RaporServisleri and VeriServisleri, such as DizaynMi, the sort fragments and filters, and then
 * call a RaporServisleri method, usually with the two date pickers. Handlers for a single invoice
 * or offer first check the static fatura_id or teklifSiparis_cari_id, which are set outside this
 * form. The upload handlers pass a fixed file name to raporOnlineAktar, and the Load handler sets
 * the starting state of the controls.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Csharp_Elnovan_Muhasebe.Properties;

namespace Csharp_Elnovan_Muhasebe
{
	public partial class RaporTasarimfrm : Form
	{
		/// <summary>
		/// Each report's run handler and its matching Dizayn handler are identical except for the
		/// DizaynMi value: "Hayir" in the run handler, "Evet" in the design one. Any change to the
		/// arguments of one must be copied to the other.
		/// </summary>
		private void btnCariRapor_Click(object sender, EventArgs e)
		{

			// DizaynMi is a static field, not a parameter, so it must be assigned before the
			// report call. It keeps its value after the handler returns.
			RaporServisleri.DizaynMi = "Hayir";
			// These VeriServisleri fields are static and outlive the click. Clearing aramaBilgisi
			// and bakiyeDurumuBorcAlacak here stops values left by another screen or an earlier
			// click from still being set when CariRapor runs.
			VeriServisleri.aramaBilgisi = "";
			VeriServisleri.siralamaTuru = " order by fatura_unvan";
			VeriServisleri.siralamaSekli = " asc";
			VeriServisleri.bakiyeDurumuBorcAlacak = "";
			RaporServisleri.CariRapor(this.dtpIlkTarih, this.dtpSonTarih);
		}

		private void btnCariRaporDizayn_Click(object sender, EventArgs e)
		{

			RaporServisleri.DizaynMi = "Evet";
			VeriServisleri.aramaBilgisi = "";
			VeriServisleri.siralamaTuru = " order by fatura_unvan";
			VeriServisleri.siralamaSekli = " asc";
			VeriServisleri.bakiyeDurumuBorcAlacak = "";
			RaporServisleri.CariRapor(this.dtpIlkTarih, this.dtpSonTarih);
		}

		/// <summary>
		/// Unlike the CariRapor handlers, this pair does not reset bakiyeDurumuBorcAlacak, so that
		/// field keeps whatever value it last held.
		/// </summary>
		private void btnCariEkstre_Click(object sender, EventArgs e)
		{

			RaporServisleri.DizaynMi = "Hayir";
			VeriServisleri.aramaBilgisi = "";
			VeriServisleri.siralamaTuru = " order by fatura_unvan";
			VeriServisleri.siralamaSekli = " asc";
			RaporServisleri.CariEkstreRapor(this.dtpIlkTarih, this.dtpSonTarih);
		}

		private void btnCariEkstreDizayn_Click(object sender, EventArgs e)
		{

			RaporServisleri.DizaynMi = "Evet";
			VeriServisleri.aramaBilgisi = "";
			VeriServisleri.siralamaTuru = " order by fatura_unvan";
			VeriServisleri.siralamaSekli = " asc";
			RaporServisleri.CariEkstreRapor(this.dtpIlkTarih, this.dtpSonTarih);
		}

		/// <summary>
		/// The stock handlers set only the two sort fields, so aramaBilgisi and
		/// bakiyeDurumuBorcAlacak keep their previous values. The sort clause here has no leading
		/// space, unlike the cari and invoice ones.
		/// </summary>
		private void btnStokHareketleri_Click(object sender, EventArgs e)
		{

			RaporServisleri.DizaynMi = "Hayir";
			VeriServisleri.siralamaTuru = "order by stok.ad";
			VeriServisleri.siralamaSekli = " asc";
			RaporServisleri.StokHareketleriRapor(this.dtpIlkTarih, this.dtpSonTarih, false);
		}

		private void btnStokHareketDizayn_Click(object sender, EventArgs e)
		{

			RaporServisleri.DizaynMi = "Evet";
			VeriServisleri.siralamaTuru = "order by stok.ad";
			VeriServisleri.siralamaSekli = " asc";
			RaporServisleri.StokHareketleriRapor(this.dtpIlkTarih, this.dtpSonTarih, false);
		}

		/// <summary>
		/// SecilenMi "Hepsi" is the only thing that sets this pair apart from
		/// btnTopluStokGrupRapor_Click, which makes the same TopluStokRapor call with "Seçilen".
		/// </summary>
		private void btnTopluStokRaporu_Click(object sender, EventArgs e)
		{

			RaporServisleri.SecilenMi = "Hepsi";
			RaporServisleri.DizaynMi = "Hayir";
			VeriServisleri.siralamaTuru = "order by stok.ad";
			VeriServisleri.siralamaSekli = " asc";
			// The date pickers are passed as the DateTimePicker controls themselves, not their
			// Value. The depot "Merkez", the 1 and both false flags are fixed, so this button
			// cannot vary them.
			RaporServisleri.TopluStokRapor(this.dtpIlkTarih, this.dtpSonTarih, 1, "Merkez", false, false);
		}

		private void btnTopluStokRaporuDizayn_Click(object sender, EventArgs e)
		{

			RaporServisleri.SecilenMi = "Hepsi";
			RaporServisleri.DizaynMi = "Evet";
			VeriServisleri.siralamaTuru = "order by stok.ad";
			VeriServisleri.siralamaSekli = " asc";
			RaporServisleri.TopluStokRapor(this.dtpIlkTarih, this.dtpSonTarih, 1, "Merkez", false, false);
		}

		private void btnFaturaRapor_Click(object sender, EventArgs e)
		{

			// FaturaTuru is a static set to "Satış" before the call. It remains "Satış" afterwards
			// for any other code that reads it.
			RaporServisleri.DizaynMi = "Hayir";
			RaporServisleri.FaturaTuru = "Satış";
			VeriServisleri.siralamaTuru = " order by FAT_TARIH";
			VeriServisleri.siralamaSekli = " asc";
			RaporServisleri.FaturaRapor(this.dtpIlkTarih, this.dtpSonTarih);
		}

		private void btnFaturaRaporDizayn_Click(object sender, EventArgs e)
		{

			RaporServisleri.DizaynMi = "Evet";
			RaporServisleri.FaturaTuru = "Satış";
			VeriServisleri.siralamaTuru = " order by FAT_TARIH";
			VeriServisleri.siralamaSekli = " asc";
			RaporServisleri.FaturaRapor(this.dtpIlkTarih, this.dtpSonTarih);
		}

		/// <summary>
		/// No sort or filter fields are set here. The chart report gets all its options as fixed
		/// arguments, and "%" is passed as the last string.
		/// </summary>
		private void btnSatisGrafigi_Click(object sender, EventArgs e)
		{

			RaporServisleri.DizaynMi = "Hayir";
			RaporServisleri.SatisGrafigiRapor(this.dtpIlkTarih, this.dtpSonTarih, "normal", "SATIŞ FATURASI", "%");
		}

		private void btnSatisGrafikRaporuDizayn_Click(object sender, EventArgs e)
		{

			RaporServisleri.DizaynMi = "Evet";
			RaporServisleri.SatisGrafigiRapor(this.dtpIlkTarih, this.dtpSonTarih, "normal", "SATIŞ FATURASI", "%");
		}

		/// <summary>
		/// KasaRapor gets an empty string as its first argument and the date range from the two
		/// pickers.
		/// </summary>
		private void btnKasaRaporu_Click(object sender, EventArgs e)
		{

			RaporServisleri.DizaynMi = "Hayir";
			RaporServisleri.KasaRapor("", this.dtpIlkTarih, this.dtpSonTarih);
		}

		private void btnKasaRaporuDizayn_Click(object sender, EventArgs e)
		{

			RaporServisleri.DizaynMi = "Evet";
			RaporServisleri.KasaRapor("", this.dtpIlkTarih, this.dtpSonTarih);
		}

		private void btnKarZararRaporu_Click(object sender, EventArgs e)
		{

			RaporServisleri.DizaynMi = "Hayir";
			RaporServisleri.KarZararRapor(this.dtpIlkTarih, this.dtpSonTarih);
		}

		private void btnKarZararRaporuDizayn_Click(object sender, EventArgs e)
		{

			RaporServisleri.DizaynMi = "Evet";
			RaporServisleri.KarZararRapor(this.dtpIlkTarih, this.dtpSonTarih);
		}

		/// <summary>
		/// Only the first date picker is passed. The end date plays no part in the day-end report.
		/// </summary>
		private void btnGunSonuRaporu_Click(object sender, EventArgs e)
		{

			RaporServisleri.DizaynMi = "Hayir";
			RaporServisleri.GunSonuRapor(this.dtpIlkTarih);
		}

		private void btnGunSonuRaporuDizayn_Click(object sender, EventArgs e)
		{


			RaporServisleri.DizaynMi = "Evet";

			RaporServisleri.GunSonuRapor(this.dtpIlkTarih);
		}

		/// <summary>
		/// The receipt is requested with the fixed type "Tahsilat" and three empty strings, so it
		/// is not tied to any record selected on this form.
		/// </summary>
		private void btnTahsilatOdemeMakbuzu_Click(object sender, EventArgs e)
		{

			RaporServisleri.DizaynMi = "Hayir";
			RaporServisleri.TahsilatOdemeMakbuz("Tahsilat", "", "", "");
		}

		private void btnTahsilatOdemeMakbuzuDizayn_Click(object sender, EventArgs e)
		{

			RaporServisleri.DizaynMi = "Evet";
			RaporServisleri.TahsilatOdemeMakbuz("Tahsilat", "", "", "");
		}

		/// <summary>
		/// The invoice handlers show a report for one invoice, identified by the static fatura_id.
		/// </summary>
		private void btnFatura_Click(object sender, EventArgs e)
		{
			// Any exception from the report call or the message box is caught and discarded, so a
			// failing report produces no message and the click appears to do nothing.
			try
			{
				// fatura_id is static and filled elsewhere. A value of 0 or below means no invoice
				// has been opened, and the message asks the user to enter the invoices screen
				// first.
				if (VeriServisleri.fatura_id > 0)
				{

					RaporServisleri.DizaynMi = "Hayir";
					// The run variant prints through the printer stored in
					// Settings.Default.TanimlananFaturaYazici, while the design variant passes an
					// empty printer name. Both pass "TL" and 1.
					RaporServisleri.Fatura(VeriServisleri.fatura_id, "TL", Settings.Default.TanimlananFaturaYazici, 1);
				}
				else
				{
					MessageBox.Show("Fatura görüntüleme işlemi yapabilmesi için faturalar ekran giriş yapmanız gerekmektedir", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// This handler follows the same guard and empty catch as btnFatura_Click. The only
		/// differences are the "Evet" flag and the empty printer argument.
		/// </summary>
		private void btnFaturaDizayn_Click(object sender, EventArgs e)
		{
			try
			{
				if (VeriServisleri.fatura_id > 0)
				{

					RaporServisleri.DizaynMi = "Evet";
					RaporServisleri.Fatura(VeriServisleri.fatura_id, "TL", "", 1);
				}
				else
				{
					MessageBox.Show("Fatura görüntüleme işlemi yapılabilmesi için faturalar ekranına giriş yapmanız gerekmektedir", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			catch
			{
			}
		}

		private void btnIrsaliye_Click(object sender, EventArgs e)
		{
			try
			{
				if (VeriServisleri.fatura_id > 0)
				{

					RaporServisleri.DizaynMi = "Hayir";
					// Irsaliye takes the invoice id as a string, so the int is converted with
					// ToString. For example, id 57 is passed as "57".
					RaporServisleri.Irsaliye(VeriServisleri.fatura_id.ToString());
				}
				else
				{
					MessageBox.Show("İrsaliye görüntüleme işlemi yapılabilmesi için faturalar ekranına giriş yapmanız gerekmektedir", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			catch
			{
			}
		}

		private void btnIrsaliyeDizayn_Click(object sender, EventArgs e)
		{
			try
			{
				if (VeriServisleri.fatura_id > 0)
				{

					RaporServisleri.DizaynMi = "Evet";
					RaporServisleri.Irsaliye(VeriServisleri.fatura_id.ToString());
				}
				else
				{
					MessageBox.Show("İrsaliye görüntüleme işlemi yapılabilmesi için faturalar ekranına giriş yapmanız gerekmektedir", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// The sales receipt handlers pass fatura_id as it stands, without the positive check or
		/// try/catch used by the invoice and waybill handlers.
		/// </summary>
		private void btnMakbuzBas_Click(object sender, EventArgs e)
		{

			RaporServisleri.DizaynMi = "Hayir";
			RaporServisleri.SatisMakbuzu(VeriServisleri.fatura_id, "", 1);
		}

		private void btnMakbuzBasDizayn_Click(object sender, EventArgs e)
		{

			RaporServisleri.DizaynMi = "Evet";
			RaporServisleri.SatisMakbuzu(VeriServisleri.fatura_id, "", 1);
		}

		private void btnStokEtiket_Click(object sender, EventArgs e)
		{

			RaporServisleri.DizaynMi = "Hayir";
			// StokEtiketi is called with an empty string, so no particular stock item on this form
			// is chosen.
			RaporServisleri.StokEtiketi("");
		}

		private void btnStokEtiketDizayn_Click(object sender, EventArgs e)
		{

			RaporServisleri.DizaynMi = "Evet";
			RaporServisleri.StokEtiketi("");
		}

		private void btnBankaRapor_Click(object sender, EventArgs e)
		{
			RaporServisleri.DizaynMi = "Hayir";
			RaporServisleri.BankaRapor(this.dtpIlkTarih, this.dtpSonTarih);
		}

		private void btnBankaRaporDizayn_Click(object sender, EventArgs e)
		{
			RaporServisleri.DizaynMi = "Evet";
			RaporServisleri.BankaRapor(this.dtpIlkTarih, this.dtpSonTarih);
		}

		/// <summary>
		/// The info slip follows the same pattern as the invoice handlers: guard on fatura_id, then
		/// BilgiFisi with an empty string, 1 and false.
		/// </summary>
		private void btnBilgiFisi_Click(object sender, EventArgs e)
		{
			try
			{
				if (VeriServisleri.fatura_id > 0)
				{

					RaporServisleri.DizaynMi = "Hayir";
					RaporServisleri.BilgiFisi(VeriServisleri.fatura_id, "", 1, false);
				}
				else
				{
					MessageBox.Show("Bilgi fişi görüntüleme işlemi yapılabilmesi için faturalar ekranına giriş yapmanız gerekmektedir", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			catch
			{
			}
		}

		private void btnBilgiFisiDizayn_Click(object sender, EventArgs e)
		{
			try
			{
				if (VeriServisleri.fatura_id > 0)
				{

					RaporServisleri.DizaynMi = "Evet";
					RaporServisleri.BilgiFisi(VeriServisleri.fatura_id, "", 1, false);
				}
				else
				{
					MessageBox.Show("Bilgi fişi görüntüleme işlemi yapılabilmesi için faturalar ekranına giriş yapmanız gerekmektedir", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			catch
			{
			}
		}

		private void btnCekRapor_Click(object sender, EventArgs e)
		{
			RaporServisleri.DizaynMi = "Hayir";
			// CekRapor receives a full SQL text selecting every row of cek, along with the column
			// name "tarih" next to the date pickers.
			RaporServisleri.CekRapor("select * from cek", this.dtpIlkTarih, this.dtpSonTarih, "tarih");
		}

		private void btnCekRaporDizayn_Click(object sender, EventArgs e)
		{
			RaporServisleri.DizaynMi = "Evet";
			RaporServisleri.CekRapor("select * from cek", this.dtpIlkTarih, this.dtpSonTarih, "tarih");
		}

		private void btnTaksitRapor_Click(object sender, EventArgs e)
		{
			RaporServisleri.DizaynMi = "Hayir";
			// The last argument of TaksitRapor is the fixed value 0 in both variants.
			RaporServisleri.TaksitRapor(this.dtpIlkTarih, this.dtpSonTarih, 0);
		}

		private void btnTaksitRaporDizayn_Click(object sender, EventArgs e)
		{
			RaporServisleri.DizaynMi = "Evet";
			RaporServisleri.TaksitRapor(this.dtpIlkTarih, this.dtpSonTarih, 0);
		}

		/// <summary>
		/// The group variant of the bulk stock report differs from btnTopluStokRaporu_Click only in
		/// SecilenMi, set here to "Seçilen".
		/// </summary>
		private void btnTopluStokGrupRapor_Click(object sender, EventArgs e)
		{

			RaporServisleri.SecilenMi = "Seçilen";
			RaporServisleri.DizaynMi = "Hayir";
			VeriServisleri.siralamaTuru = "order by stok.ad";
			VeriServisleri.siralamaSekli = " asc";
			RaporServisleri.TopluStokRapor(this.dtpIlkTarih, this.dtpSonTarih, 1, "Merkez", false, false);
		}

		private void btnTopluStokGrubRaporDizayn_Click(object sender, EventArgs e)
		{

			RaporServisleri.SecilenMi = "Seçilen";
			RaporServisleri.DizaynMi = "Evet";
			VeriServisleri.siralamaTuru = "order by stok.ad";
			VeriServisleri.siralamaSekli = " asc";
			RaporServisleri.TopluStokRapor(this.dtpIlkTarih, this.dtpSonTarih, 1, "Merkez", false, false);
		}

		/// <summary>
		/// The price list report takes no arguments, so neither the date range nor the sort fields
		/// are set before it.
		/// </summary>
		private void btnStokFiyatListesiRapor_Click(object sender, EventArgs e)
		{

			RaporServisleri.DizaynMi = "Hayir";
			RaporServisleri.StokFiyatListesi();
		}

		private void btnStokFiyatListesiDizayn_Click(object sender, EventArgs e)
		{

			RaporServisleri.DizaynMi = "Evet";
			RaporServisleri.StokFiyatListesi();
		}

		/// <summary>
		/// The depot movement report uses the same fixed depot "Merkez" and stock sort as the bulk
		/// stock report.
		/// </summary>
		private void btnDepoHareket_Click(object sender, EventArgs e)
		{

			RaporServisleri.DizaynMi = "Hayir";
			VeriServisleri.siralamaTuru = "order by stok.ad";
			VeriServisleri.siralamaSekli = " asc";
			RaporServisleri.DepoStokHareketleriRapor(this.dtpIlkTarih, this.dtpSonTarih, "Merkez", false);
		}

		private void btnDepoHareketDizayn_Click(object sender, EventArgs e)
		{

			RaporServisleri.DizaynMi = "Evet";
			VeriServisleri.siralamaTuru = "order by stok.ad";
			VeriServisleri.siralamaSekli = " asc";
			RaporServisleri.DepoStokHareketleriRapor(this.dtpIlkTarih, this.dtpSonTarih, "Merkez", false);
		}

		/// <summary>
		/// DepoAktarimStokRapor takes only the date range. SecilenMi is still set to "Hepsi" as a
		/// static and stays that way after this click.
		/// </summary>
		private void btnTopluDepoStok_Click(object sender, EventArgs e)
		{

			RaporServisleri.SecilenMi = "Hepsi";
			RaporServisleri.DizaynMi = "Hayir";
			VeriServisleri.siralamaTuru = "order by stok.ad";
			VeriServisleri.siralamaSekli = " asc";
			RaporServisleri.DepoAktarimStokRapor(this.dtpIlkTarih, this.dtpSonTarih);
		}

		private void btnTopluDepoStokDizayn_Click(object sender, EventArgs e)
		{

			RaporServisleri.SecilenMi = "Hepsi";
			RaporServisleri.DizaynMi = "Evet";
			VeriServisleri.siralamaTuru = "order by stok.ad";
			VeriServisleri.siralamaSekli = " asc";
			RaporServisleri.DepoAktarimStokRapor(this.dtpIlkTarih, this.dtpSonTarih);
		}

		private void btnCekBordro_Click(object sender, EventArgs e)
		{

			RaporServisleri.DizaynMi = "Hayir";
			// The cheque list is built from fixed strings and two zeros, not from any selection on
			// this form.
			RaporServisleri.CekBordro("ÇIKIŞ", "BORÇ", "1", 0, 0);
		}

		private void btnCekBordroDizayn_Click(object sender, EventArgs e)
		{

			RaporServisleri.DizaynMi = "Evet";
			RaporServisleri.CekBordro("ÇIKIŞ", "BORÇ", "1", 0, 0);
		}

		private void btnKargoFisi_Click(object sender, EventArgs e)
		{

			RaporServisleri.DizaynMi = "Hayir";
			// Every argument to KargoFisiCikart is an empty string, so the slip is produced with
			// no field values from this form.
			RaporServisleri.KargoFisiCikart("", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "");
		}

		private void btnKargoFisiDizayn_Click(object sender, EventArgs e)
		{

			RaporServisleri.DizaynMi = "Evet";
			RaporServisleri.KargoFisiCikart("", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "");
		}

		/// <summary>
		/// The offer/order handlers work on the static teklifSiparis_cari_id and teklifSiparis_id,
		/// which are set elsewhere.
		/// </summary>
		private void btnTeklifSiparis_Click(object sender, EventArgs e)
		{
			// cariBakiyeHesapla runs first for the offer's account, so whatever it computes is
			// done before the report is requested. This run variant has no guard on the id.
			VeriServisleri.cariBakiyeHesapla(VeriServisleri.teklifSiparis_cari_id);
			RaporServisleri.DizaynMi = "Hayir";
			RaporServisleri.TeklifSiparis(VeriServisleri.teklifSiparis_id);
		}

		private void btnTeklifSiparisDizayn_Click(object sender, EventArgs e)
		{
			try
			{
				// The design variant checks the account id and shows a message when it is 0 or
				// below. Like the invoice handlers, it discards any exception.
				if (VeriServisleri.teklifSiparis_cari_id > 0)
				{
					VeriServisleri.cariBakiyeHesapla(VeriServisleri.teklifSiparis_cari_id);
					RaporServisleri.DizaynMi = "Evet";
					RaporServisleri.TeklifSiparis(VeriServisleri.teklifSiparis_id);
				}
				else
				{
					MessageBox.Show("Teklif Sipariş görüntüleme işlemi yapılabilmesi için Teklif Sipariş ekranına giriş yapmanız gerekmektedir", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			catch
			{
			}
		}

		private void btnTeklifSiparisRapor_Click(object sender, EventArgs e)
		{
			RaporServisleri.DizaynMi = "Hayir";
			// TeklifSiparisTuru "Hepsi" is stored statically, together with the sort by
			// TEKSIP_TARIH, before the list report is called.
			RaporServisleri.TeklifSiparisTuru = "Hepsi";
			VeriServisleri.siralamaTuru = " order by TEKSIP_TARIH";
			VeriServisleri.siralamaSekli = " asc";
			RaporServisleri.TeklifSiparisRapor(this.dtpIlkTarih, this.dtpSonTarih);
		}

		private void btnTeklifSiparisRaporDizayn_Click(object sender, EventArgs e)
		{
			RaporServisleri.DizaynMi = "Evet";
			RaporServisleri.TeklifSiparisTuru = "Hepsi";
			VeriServisleri.siralamaTuru = " order by TEKSIP_TARIH";
			VeriServisleri.siralamaSekli = " asc";
			RaporServisleri.TeklifSiparisRapor(this.dtpIlkTarih, this.dtpSonTarih);
		}

		/// <summary>
		/// Sets the form's starting control state once, when the form loads.
		/// </summary>
		private void RaporTasarimfrm_Load(object sender, EventArgs e)
		{
			// With an Access database the two mobile buttons are hidden altogether. For other
			// database types they stay visible but are disabled further below.
			if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Access)
			{
				this.btnMobilindir.Visible = false;
				this.btnMobilYukle.Visible = false;
			}


			// A null RaporSubeSartlari becomes an empty string. A non-null value set elsewhere is
			// left as it is.
			if (VeriServisleri.RaporSubeSartlari == null)
			{
				VeriServisleri.RaporSubeSartlari = "";
			}
			// This assignment needs the designer's item list for cmbrapor to hold at least one
			// entry, or WinForms throws ArgumentOutOfRangeException. It can also raise
			// SelectedIndexChanged if a handler is attached.
			this.cmbrapor.SelectedIndex = 0;
			// The group box and the preview, design and mobile buttons all start disabled. Nothing
			// in this method enables them again.
			this.groupBox11.Enabled = false;
			this.btnMobilindir.Enabled = false;
			this.btnOnizleme.Enabled = false;
			this.btnTasarimDuzenle.Enabled = false;
			this.btnOrjindir.Enabled = false;
			this.btnMobilYukle.Enabled = false;


			// The currency entries are added after index 0 is selected, so they go to the end of
			// the list and the current selection does not change.
			if (Settings.Default.DovizAktif)
			{
				this.cmbrapor.Items.Add("Fatura Dolar");
				this.cmbrapor.Items.Add("Fatura Euro");
			}
		}

		private void btnEFaturaRapor_Click(object sender, EventArgs e)
		{
			RaporServisleri.DizaynMi = "Hayir";
			RaporServisleri.EFaturaRapor("", this.dtpIlkTarih, this.dtpSonTarih);
		}

		private void btnEFaturaRaporDizayn_Click(object sender, EventArgs e)
		{
			RaporServisleri.DizaynMi = "Evet";
			RaporServisleri.EFaturaRapor("", this.dtpIlkTarih, this.dtpSonTarih);
		}

		/// <summary>
		/// The BA/BS form is requested for VeriServisleri.secilencari with a fixed form title,
		/// period strings and listing option. Only the account comes from shared state.
		/// </summary>
		private void btnBaBs_Click(object sender, EventArgs e)
		{

			RaporServisleri.DizaynMi = "Hayir";
			RaporServisleri.CariBABSFormu(1, "BS Bildirim Mutabakat Formu", VeriServisleri.secilencari, "Ocak", "2017", "Sadece seçili kartı listele");
		}

		private void btnBaBsDizayn_Click(object sender, EventArgs e)
		{

			RaporServisleri.DizaynMi = "Evet";
			RaporServisleri.CariBABSFormu(1, "BS Bildirim Mutabakat Formu", VeriServisleri.secilencari, "Ocak", "2017", "Sadece seçili kartı listele");
		}

		private void btnMutabakat_Click(object sender, EventArgs e)
		{

			RaporServisleri.DizaynMi = "Hayir";
			// A new, empty DataTable is passed as the account transactions. Only the end date's
			// Value, a DateTime rather than the picker, is used, together with the static
			// secilencari, fatura_unvan and the fixed amount 100m.
			DataTable cariIslemlerDT = new DataTable();
			RaporServisleri.CariGenelMutabakatFormu(this.dtpSonTarih.Value, VeriServisleri.secilencari, VeriServisleri.fatura_unvan, 100m, cariIslemlerDT);
		}

		private void btnMutabakatDizayn_Click(object sender, EventArgs e)
		{

			RaporServisleri.DizaynMi = "Evet";
			DataTable cariIslemlerDT = new DataTable();
			RaporServisleri.CariGenelMutabakatFormu(this.dtpSonTarih.Value, VeriServisleri.secilencari, VeriServisleri.fatura_unvan, 100m, cariIslemlerDT);
		}

		/// <summary>
		/// Each upload handler passes one fixed report file name to raporOnlineAktar. They set no
		/// design flag, sort or filter, and do not use the date pickers.
		/// </summary>
		private void btnFaturaMobilAktar_Click(object sender, EventArgs e)
		{
			RaporServisleri.raporOnlineAktar("Fatura.frx");
		}

		private void btnCariIslemRaporuMobilAktar_Click(object sender, EventArgs e)
		{
			RaporServisleri.raporOnlineAktar("cari_islem_raporu.frx");
		}

		private void btnCariRaporMobilAktar_Click(object sender, EventArgs e)
		{
			RaporServisleri.raporOnlineAktar("cariRaporu.frx");
		}

		private void btnCariEkstreMobilAktar_Click(object sender, EventArgs e)
		{
			RaporServisleri.raporOnlineAktar("cari_ekstre.frx");
		}

		private void btnStokHareketMobilAktar_Click(object sender, EventArgs e)
		{
			RaporServisleri.raporOnlineAktar("Stok_Hareketleri.frx");
		}

		private void btnTopluStokRaporuMobilAktar_Click(object sender, EventArgs e)
		{
			RaporServisleri.raporOnlineAktar("StokTopluRapor.frx");
		}

		private void btnFaturaRaporMobilAktar_Click(object sender, EventArgs e)
		{
			RaporServisleri.raporOnlineAktar("Fatura_Rapor.frx");
		}

		private void btnSatisGrafikRaporuMobilAktar_Click(object sender, EventArgs e)
		{
			RaporServisleri.raporOnlineAktar("SatisGrafikRaporu.frx");
		}

		private void btnKasaRaporuMobilAktar_Click(object sender, EventArgs e)
		{
			RaporServisleri.raporOnlineAktar("KasaRaporu.frx");
		}

		private void btnKarZararRaporuMobilAktar_Click(object sender, EventArgs e)
		{
			RaporServisleri.raporOnlineAktar("KarZarar.frx");
		}

		private void btnGunSonuRaporuMobilAktar_Click(object sender, EventArgs e)
		{
			RaporServisleri.raporOnlineAktar("GunSonu.frx");
		}

		private void btnTahsilatOdemeMakbuzuMoblAktar_Click(object sender, EventArgs e)
		{
			RaporServisleri.raporOnlineAktar("TahsilatOdemeMakbuz.frx");
		}

		private void btnStokEtiketMobilAktar_Click(object sender, EventArgs e)
		{
			RaporServisleri.raporOnlineAktar("StokEtiket.frx");
		}

		private void btnIrsaliyeMobilAktar_Click(object sender, EventArgs e)
		{
			RaporServisleri.raporOnlineAktar("Irsaliye.frx");
		}

		private void btnMakbuzBasMobilAktar_Click(object sender, EventArgs e)
		{
			RaporServisleri.raporOnlineAktar("satisMakbuzu.frx");
		}

		private void btnBilgiFisiMobilAktar_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Like the other upload handlers, the cheque upload is bound to a single fixed file, so
		/// renaming that file means changing this string.
		/// </summary>
		private void btnCekRaporMobilAktar_Click(object sender, EventArgs e)
		{
			RaporServisleri.raporOnlineAktar("CekRaporu.frx");
		}

		private void btnTaksitRaporMobilAktar_Click(object sender, EventArgs e)
		{
			RaporServisleri.raporOnlineAktar("TaksitRaporu.frx");
		}

		private void btnTopluStokGrubRaporMobilAktar_Click(object sender, EventArgs e)
		{
			RaporServisleri.raporOnlineAktar("StokTopluGrupRapor.frx");
		}

		private void btnStokFiyatListesiMobilAktar_Click(object sender, EventArgs e)
		{
			RaporServisleri.raporOnlineAktar("StokFiyatListesiRaporu.frx");
		}

		private void btnDepoHareketMobilAktar_Click(object sender, EventArgs e)
		{
			RaporServisleri.raporOnlineAktar("DepoStok_Hareketleri.frx");
		}

		private void btnTopluDepoStokMobilAktar_Click(object sender, EventArgs e)
		{
			RaporServisleri.raporOnlineAktar("DepoAktarimRapor.frx");
		}

		private void btnCekBordroMobilAktar_Click(object sender, EventArgs e)
		{
			RaporServisleri.raporOnlineAktar("CekBordro.frx");
		}

		/// <summary>
		/// The cargo slip upload uses a fixed file name, independent of the empty-argument
		/// KargoFisiCikart call above.
		/// </summary>
		private void btnKargoFisiMobilAktar_Click(object sender, EventArgs e)
		{
			RaporServisleri.raporOnlineAktar("KargoFisi.frx");
		}

		private void btnTeklifSiparisMobilAktar_Click(object sender, EventArgs e)
		{
			RaporServisleri.raporOnlineAktar("TeklifSiparis.frx");
		}

		/// <summary>
		/// The offer/order list upload and the single offer upload above use two different files,
		/// TeklifSiparisRapor.frx and TeklifSiparis.frx.
		/// </summary>
		private void btnTeklifSiparisRaporMobilAktar_Click(object sender, EventArgs e)
		{
			RaporServisleri.raporOnlineAktar("TeklifSiparisRapor.frx");
		}
	}
}
