/*
 * Plain data holders with no logic: country, province and district lookup rows that link by id,
 * and a result object reporting success, a message, a string payload, e-fatura fields and a slip
 * number.
 */
namespace Csharp_Elnovan_Muhasebe.Class
{
    public class globalIl
    {
        public int il_Id { get; set; }
        public int Ulke_ulkeId { get; set; }
        public string il_Ad { get; set; }
    }
    public class globalIlce
    {
        public int ilce_Id { get; set; }
        public int Il_ilId { get; set; }
        public string ilce_Ad { get; set; }
    }
    public class globalUlke
    {
        public int ulke_Id { get; set; }
        public string ulke_Ad { get; set; }
        public string ulke_Kod { get; set; }
    }
    public class Sonuc
    {
        public bool basariliMi { get; set; }
        public string mesaj { get; set; }
        public string veri { get; set; }
        public string efaturaNo { get; set; }
        public string efaturaId { get; set; }
        public string efaturaSenaryo { get; set; }
        public int fisNo { get; set; }
    }
    /// <summary>
    /// Sonuc&lt;T&gt; keeps the string veri and adds a typed Tveri, so both payloads travel
    /// together and it can be returned wherever Sonuc is expected.
    /// </summary>
    public class Sonuc<T> : Sonuc
    {
        public T Tveri { get; set; }
    }
}
