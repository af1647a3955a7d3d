/*
 * Plain property bags with no logic, carrying paging, picture data, list query filters, required
 * variation name/value pairs and a success/message/code result between callers.
 */
namespace Csharp_Elnovan_Muhasebe.E_TicaretClass.ElnovanEticaretClass
{
    public class MyPage
    {
        public int Page { get; set; }
    }
    public class MyPicture
    {
        public string PictureByte { get; set; }
        public string PictureUrl { get; set; }
    }
    public class MyQueryParams
    {
        public string sort { get; set; }
        /// <summary>
        /// Unset ints stay 0, so callers cannot tell an omitted limit or page from an explicit
        /// zero.
        /// </summary>
        public int limit { get; set; }
        public int page { get; set; }
        public string customerEmail { get; set; }
        public int member { get; set; }
        public string status { get; set; }
        public string paymentStatus { get; set; }
        public string ids { get; set; }
        public string sku { get; set; }
        public string name { get; set; }

    }
    public class MyVariationSpec
    {
        /// <summary>
        /// Enforced only when DataAnnotations validation runs; it rejects null, empty and
        /// whitespace-only strings, and {0} becomes the property's display name in the message.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "{0} boş geçilemez")]
        public string Name { get; set; }
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "{0} boş geçilemez")]
        public string Value { get; set; }
    }
    public class Result
    {
        public bool success { get; set; }
        public string message { get; set; }

        public string code { get; set; }
    }

}
