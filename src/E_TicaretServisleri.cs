/*
 * Wraps three remote e-commerce services in static, blocking calls. The ElnovanEticaret methods
 * all go through SonucElnovanEticaret, which POSTs JSON with identity headers taken from the
 * static fields; their routes are built from entegrasyonTur, and they return the server's result
 * envelope or a failure envelope built from the HTTP status. The Entegra methods build their own
 * RestSharp requests and send ApiCode after a "JWT " prefix. The methods after GetClient use
 * HttpClient with Basic authentication, read a Sonuc envelope, and parse its Response a second
 * time into a concrete type. Neither sign-in method stores the token it gets back, so the caller
 * must copy it into ApiCode before making paged or product calls.
 */
using RestSharp;
using System;
using System.Collections.Generic;
using System.Text;
using System.Net.Http;
using Newtonsoft.Json;
using System.Net.Http.Headers;
using Newtonsoft.Json.Linq;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Stateless apart from its public static fields. Every caller in the process shares those
    /// fields, so changing entegrasyonTur or ApiCode redirects or re-authenticates every later
    /// call, whichever thread makes it.
    /// </summary>
    class E_TicaretServisleri
    {
        public static int KaynakId = 0;
        /// <summary>
        /// Its ToString() becomes a path segment of every ElnovanEticaret URL after login. For
        /// example, a member named X turns "GetOrder" into "api/X/GetOrder". Renaming an enum
        /// member therefore changes the route it calls.
        /// </summary>
        public static eTicaretEntegrasyonTur entegrasyonTur;
        #region ElnovanEticaret
        /// <summary>
        /// A new client is made on every call, using the ETicaretApiAdresi setting as its base.
        /// Relative routes such as "api/token/SetToken" are resolved against that base, so changing
        /// the setting moves every ElnovanEticaret call at once.
        /// </summary>
        public static RestClient GetClientElnovanEticaret()
        {
            // SecurityProtocol is process-wide. Assigning Tls12 replaces any other enabled
            // protocols for every ServicePointManager connection in the process, not only this
            // client, and the assignment is repeated on each call.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            RestClient client = new RestClient(Properties.Settings.Default.ETicaretApiAdresi);

            return client;
        }
        /// <summary>
        /// Holds the session token. After sign-in, ElnovanEticaret sends it as the Authorization
        /// header and Entegra sends it after a "JWT " prefix. Both must be set before any paged or
        /// product call.
        /// </summary>
        public static string ApiCode = "";
        /// <summary>
        /// This field and the three below it are read at call time by SonucElnovanEticaret and sent
        /// as headers. They stay empty strings until the caller assigns them, and a new value takes
        /// effect on the next request.
        /// </summary>
        public static string DomainName = "";
        public static string MemberCode = "";
        public static string ApiKullaniciAdi = "";
        public static string ApiKullaniciSifre = "";
        /// <summary>
        /// Common POST for all ElnovanEticaret calls. It attaches the five identity headers from
        /// the static fields and sends data as a JSON body. RestSharp's Execute reports transport
        /// failures in the response instead of throwing. On such a failure StatusCode is 0, so
        /// callers fall to their non-OK branch.
        /// </summary>
        public static IRestResponse SonucElnovanEticaret<T>(T data, string url)
        {
            RestClient client = GetClientElnovanEticaret();

            // url is relative to the client base, for example "api/X/GetOrder" built by the
            // callers below.
            RestRequest objRequest = new RestRequest(url, Method.POST);

            objRequest.AddHeader("ApiKullaniciAdi", ApiKullaniciAdi);
            objRequest.AddHeader("ApiKullaniciSifre", ApiKullaniciSifre);
            objRequest.AddHeader("Authorization", ApiCode);
            objRequest.AddHeader("DomainName", DomainName);
            objRequest.AddHeader("MemberCode", MemberCode);
            // RequestFormat must be set before AddBody, because RestSharp picks the body
            // serializer from it when the body is added. If the order were reversed, the body
            // would use the default format instead of JSON.
            objRequest.RequestFormat = RestSharp.DataFormat.Json;
            objRequest.AddBody(data);

            // Execute blocks until the reply arrives or the transport fails, so every
            // ElnovanEticaret method is synchronous.
            var response = client.Execute(objRequest);
            return response;
        }
        /// <summary>
        /// Signs in to ElnovanEticaret. The success flag, message and token come from the server's
        /// own envelope, not from the HTTP status.
        /// </summary>
        public static E_TicaretClass.ElnovanEticaretClass.DataResult<E_TicaretClass.ElnovanEticaretClass.MyLoginToken> GirisElnovanEticaret(E_TicaretClass.ElnovanEticaretClass.MyLoginModel login)
        {
            E_TicaretClass.ElnovanEticaretClass.DataResult<E_TicaretClass.ElnovanEticaretClass.MyLoginToken> snc = new E_TicaretClass.ElnovanEticaretClass.DataResult<E_TicaretClass.ElnovanEticaretClass.MyLoginToken>();

            // Only these eight properties are copied into the object that is sent. Anything else
            // the caller set on login does not reach the server.
            E_TicaretClass.ElnovanEticaretClass.MyLoginModel _login = new E_TicaretClass.ElnovanEticaretClass.MyLoginModel()
            {
                Email = login.Email,
                Password = login.Password,
                ClientId = login.ClientId,
                ClientSecret = login.ClientSecret,
                RedirectUri = login.RedirectUri,
                StoreName = login.StoreName,
                Code = login.Code,
                Type = login.Type
            };

            // Sign-in also goes through the common POST, so all five headers go out here too.
            // Authorization carries whatever ApiCode holds at this moment, which is an empty
            // string before the first sign-in.
            var response = SonucElnovanEticaret<E_TicaretClass.ElnovanEticaretClass.MyLoginModel>(_login, "api/token/SetToken");
            // Only 200 is parsed. Every other status, including other 2xx codes and the 0 of a
            // transport failure, takes the else branch.
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                // The server's envelope is returned as received, so success can be false even
                // after HTTP 200. The token in data is not copied into ApiCode here; the caller
                // has to do that.
                snc = JsonConvert.DeserializeObject<E_TicaretClass.ElnovanEticaretClass.DataResult<E_TicaretClass.ElnovanEticaretClass.MyLoginToken>>(response.Content.ToString());
            }
            else
            {
                // message holds the status name, for example "Unauthorized" for 401. A transport
                // failure has StatusCode 0, and since no enum member has that value, the message
                // becomes "0".
                snc = new E_TicaretClass.ElnovanEticaretClass.DataResult<E_TicaretClass.ElnovanEticaretClass.MyLoginToken>()
                {
                    success = false,
                    message = response.StatusCode.ToString(),
                    data = null
                };
            }
            return snc;
        }
        /// <summary>
        /// Wraps pageIndex in a MyPage body; it defaults to 1 when the caller passes nothing. The
        /// reply's data is the list for that page.
        /// </summary>
        public static E_TicaretClass.ElnovanEticaretClass.DataResult<List<E_TicaretClass.ElnovanEticaretClass.MyOrder>> GetOrdersElnovanEticaret(int pageIndex=1)
        {
            E_TicaretClass.ElnovanEticaretClass.MyPage mypage = new E_TicaretClass.ElnovanEticaretClass.MyPage()
            {
                Page = pageIndex
            };
            var response = SonucElnovanEticaret<E_TicaretClass.ElnovanEticaretClass.MyPage>(mypage, "api/" + entegrasyonTur.ToString() + "/GetOrder");

            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                // On success the list comes straight from the server envelope. On failure data is
                // null, so callers must check success before walking the list.
                return JsonConvert.DeserializeObject<E_TicaretClass.ElnovanEticaretClass.DataResult<List<E_TicaretClass.ElnovanEticaretClass.MyOrder>>>(response.Content.ToString());
            }
            else
            {
                return new E_TicaretClass.ElnovanEticaretClass.DataResult<List<E_TicaretClass.ElnovanEticaretClass.MyOrder>>()
                {
                    success = false,
                    message = response.StatusCode.ToString(),
                    data = null
                };
            }
        }
        /// <summary>
        /// Same paging contract as GetOrdersElnovanEticaret, but pageIndex has no default.
        /// </summary>
        public static E_TicaretClass.ElnovanEticaretClass.DataResult<List<E_TicaretClass.ElnovanEticaretClass.MyProduct>> GetProductsElnovan(int pageIndex)
        {
            // The only request field set is Page, so paging is the whole query; no filter goes to
            // the server.
            E_TicaretClass.ElnovanEticaretClass.MyPage mypage = new E_TicaretClass.ElnovanEticaretClass.MyPage()
            {
                Page = pageIndex
            };
            var response = SonucElnovanEticaret<E_TicaretClass.ElnovanEticaretClass.MyPage>(mypage, "api/" + entegrasyonTur.ToString() + "/GetProducts");
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return JsonConvert.DeserializeObject<E_TicaretClass.ElnovanEticaretClass.DataResult<List<E_TicaretClass.ElnovanEticaretClass.MyProduct>>>(response.Content.ToString());
            }
            else
            {
                return new E_TicaretClass.ElnovanEticaretClass.DataResult<List<E_TicaretClass.ElnovanEticaretClass.MyProduct>>()
                {
                    success = false,
                    message = response.StatusCode.ToString(),
                    data = null
                };
            }
        }
        /// <summary>
        /// Same pattern as GetProductsElnovan, with categories as the element type.
        /// </summary>
        public static E_TicaretClass.ElnovanEticaretClass.DataResult<List<E_TicaretClass.ElnovanEticaretClass.MyCategory>> GetCategoriesElnovan(int pageIndex)
        {
            E_TicaretClass.ElnovanEticaretClass.MyPage mypage = new E_TicaretClass.ElnovanEticaretClass.MyPage()
            {
                Page = pageIndex
            };
            // The route segment is sent with exactly the casing written here, lower-case first
            // letter included.
            var response = SonucElnovanEticaret<E_TicaretClass.ElnovanEticaretClass.MyPage>(mypage, "api/" + entegrasyonTur.ToString() + "/getCategories");
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return JsonConvert.DeserializeObject<E_TicaretClass.ElnovanEticaretClass.DataResult<List<E_TicaretClass.ElnovanEticaretClass.MyCategory>>>(response.Content.ToString());
            }
            else
            {
                return new E_TicaretClass.ElnovanEticaretClass.DataResult<List<E_TicaretClass.ElnovanEticaretClass.MyCategory>>()
                {
                    success = false,
                    message = response.StatusCode.ToString(),
                    data = null
                };
            }
        }
        /// <summary>
        /// Same pattern as GetCategoriesElnovan, with brands as the element type.
        /// </summary>
        public static E_TicaretClass.ElnovanEticaretClass.DataResult<List<E_TicaretClass.ElnovanEticaretClass.MyBrand>> GetBrandElnovan(int pageIndex)
        {
            E_TicaretClass.ElnovanEticaretClass.MyPage mypage = new E_TicaretClass.ElnovanEticaretClass.MyPage()
            {
                Page = pageIndex
            };
            var response = SonucElnovanEticaret<E_TicaretClass.ElnovanEticaretClass.MyPage>(mypage, "api/" + entegrasyonTur.ToString() + "/getBrands");
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return JsonConvert.DeserializeObject<E_TicaretClass.ElnovanEticaretClass.DataResult<List<E_TicaretClass.ElnovanEticaretClass.MyBrand>>>(response.Content.ToString());
            }
            else
            {
                return new E_TicaretClass.ElnovanEticaretClass.DataResult<List<E_TicaretClass.ElnovanEticaretClass.MyBrand>>()
                {
                    success = false,
                    message = response.StatusCode.ToString(),
                    data = null
                };
            }
        }
        /// <summary>
        /// The whole product object is serialized as the body. Which of its fields the server reads
        /// to find the product cannot be seen from here.
        /// </summary>
        public static E_TicaretClass.ElnovanEticaretClass.Result DeleteProductElnovan(E_TicaretClass.ElnovanEticaretClass.MyProduct product)
        {
            var response = SonucElnovanEticaret<E_TicaretClass.ElnovanEticaretClass.MyProduct>(product, "api/" + entegrasyonTur.ToString() + "/DeleteProduct");
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                // The reply is a plain Result with no data, so success and message are all the
                // caller gets back.
                return JsonConvert.DeserializeObject<E_TicaretClass.ElnovanEticaretClass.Result>(response.Content.ToString());
            }
            else
            {
                return new E_TicaretClass.ElnovanEticaretClass.Result()
                {
                    success = false,
                    message = response.StatusCode.ToString()
                };
            }
        }
        /// <summary>
        /// Posts the full product to the quantity route; nothing here trims the body down to the
        /// quantity fields.
        /// </summary>
        public static E_TicaretClass.ElnovanEticaretClass.Result UpdateProductQuantityElnovan(E_TicaretClass.ElnovanEticaretClass.MyProduct product)
        {
            var response = SonucElnovanEticaret<E_TicaretClass.ElnovanEticaretClass.MyProduct>(product, "api/" + entegrasyonTur.ToString() + "/UpdateProductQuantity");
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return JsonConvert.DeserializeObject<E_TicaretClass.ElnovanEticaretClass.Result>(response.Content.ToString());
            }
            else
            {
                return new E_TicaretClass.ElnovanEticaretClass.Result()
                {
                    success = false,
                    message = response.StatusCode.ToString()
                };
            }
        }
        /// <summary>
        /// On success data carries an int taken from the server's envelope.
        /// </summary>
        public static E_TicaretClass.ElnovanEticaretClass.DataResult<int> AddProductElnovan(E_TicaretClass.ElnovanEticaretClass.MyProduct product)
        {
            var response = SonucElnovanEticaret<E_TicaretClass.ElnovanEticaretClass.MyProduct>(product, "api/" + entegrasyonTur.ToString() + "/AddProduct");
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return JsonConvert.DeserializeObject<E_TicaretClass.ElnovanEticaretClass.DataResult<int>>(response.Content.ToString());
            }
            else
            {
                // RestSharp's ErrorMessage wins when it is set; otherwise the status name is used.
                // code always holds the status name, so a transport failure yields code "0".
                return new E_TicaretClass.ElnovanEticaretClass.DataResult<int>()
                {
                    success = false,
                    message = response.ErrorMessage ?? response.StatusCode.ToString(),
                    code = response.StatusCode.ToString()
                };
            }
        }
        /// <summary>
        /// Same failure shape as AddProductElnovan, with ErrorMessage first and the status name in
        /// code.
        /// </summary>
        public static E_TicaretClass.ElnovanEticaretClass.Result UpdateProductElnovan(E_TicaretClass.ElnovanEticaretClass.MyProduct product)
        {
            var response = SonucElnovanEticaret<E_TicaretClass.ElnovanEticaretClass.MyProduct>(product, "api/" + entegrasyonTur.ToString() + "/UpdateProduct");
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return JsonConvert.DeserializeObject<E_TicaretClass.ElnovanEticaretClass.Result>(response.Content.ToString());
            }
            else
            {
                return new E_TicaretClass.ElnovanEticaretClass.Result()
                {
                    success = false,
                    message = response.ErrorMessage ?? response.StatusCode.ToString(),
                    code = response.StatusCode.ToString()
                };
            }
        }
        /// <summary>
        /// Posts an order object, not a product, to the UpdateOrder route. The reply is parsed as a
        /// plain Result.
        /// </summary>
        public static E_TicaretClass.ElnovanEticaretClass.Result UpdateOrderElnovan(E_TicaretClass.ElnovanEticaretClass.MyOrder product)
        {
            var response = SonucElnovanEticaret<E_TicaretClass.ElnovanEticaretClass.MyOrder>(product, "api/" + entegrasyonTur.ToString() + "/UpdateOrder");
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return JsonConvert.DeserializeObject<E_TicaretClass.ElnovanEticaretClass.Result>(response.Content.ToString());
            }
            else
            {
                return new E_TicaretClass.ElnovanEticaretClass.Result()
                {
                    success = false,
                    message = response.ErrorMessage ?? response.StatusCode.ToString(),
                    code = response.StatusCode.ToString()
                };
            }
        }
        #endregion
        #region Entegra
        /// <summary>
        /// Like GetClientElnovanEticaret, a fresh client per call, but its base comes from
        /// EntegraApiAdresi.
        /// </summary>
        public static RestClient GetClientEntegra()
        {
            // Same process-wide TLS 1.2 assignment as in GetClientElnovanEticaret.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            // Entegra calls go to their own host, separate from the ElnovanEticaret base.
            RestClient client = new RestClient(Properties.Settings.Default.EntegraApiAdresi);

            return client;
        }
        /// <summary>
        /// Only 201 Created counts as success. Any other status, including 200, returns a new Sonuc
        /// with nothing set and no error text. On success Response holds the reply parsed as
        /// EntegraLogin; ApiCode is not assigned here, so the caller must store the token before
        /// the calls below.
        /// </summary>
        public static E_TicaretClass.Sonuc GirisEntegra(E_TicaretClass.EntegraClass.EntegraLogin login)
        {
            E_TicaretClass.Sonuc snc = new E_TicaretClass.Sonuc();
            RestClient client = GetClientEntegra();

            // This request carries no Authorization header, unlike every other Entegra call.
            RestRequest objRequest = new RestRequest("api/user/token/obtain/", Method.POST);
            objRequest.RequestFormat = RestSharp.DataFormat.Json;
            // A copy holding only email and password is sent, so other properties of login are
            // left out of the body.
            objRequest.AddBody(new E_TicaretClass.EntegraClass.EntegraLogin
            {
                email = login.email,
                password = login.password
            });
            var response = client.Execute(objRequest);
            if (response.StatusCode == System.Net.HttpStatusCode.Created)
            {
                snc.Result = true;
                snc.Response = JsonConvert.DeserializeObject<E_TicaretClass.EntegraClass.EntegraLogin>(response.Content.ToString());
            }

            return snc;
        }
        /// <summary>
        /// index goes into the path rather than the query string, so index 2 requests
        /// "product/page=2/". The trailing slash is part of the route.
        /// </summary>
        public static E_TicaretClass.Sonuc GetProductsEntegra(int index)
        {
            E_TicaretClass.Sonuc snc = new E_TicaretClass.Sonuc();
            RestClient client = GetClientEntegra();

            RestRequest objRequest = new RestRequest("product/page=" + index + "/", Method.GET);
            objRequest.RequestFormat = RestSharp.DataFormat.Json;
            // The header value is "JWT " followed by ApiCode. When ApiCode is still empty, only
            // "JWT " is sent.
            objRequest.AddHeader("Authorization", "JWT " + ApiCode);
            var response = client.Execute(objRequest);
            // Only 200 sets Result to true and fills Response. On any other status the caller gets
            // a Sonuc with no payload and no error message.
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                snc.Result = true;
                snc.Response = JsonConvert.DeserializeObject<E_TicaretClass.EntegraClass.EntegraProduct>(response.Content.ToString());
            }
            return snc;
        }
        /// <summary>
        /// pageIndex defaults to 1, so a call without arguments fetches the first page. The path is
        /// built the same way as in GetProductsEntegra.
        /// </summary>
        public static E_TicaretClass.Sonuc GetOrdersEntegra(int pageIndex=1)
        {
            E_TicaretClass.Sonuc snc = new E_TicaretClass.Sonuc();
            RestClient client = GetClientEntegra();

            RestRequest objRequest = new RestRequest("order/page=" + pageIndex + "/", Method.GET);
            objRequest.RequestFormat = RestSharp.DataFormat.Json;
            objRequest.AddHeader("Authorization", "JWT " + ApiCode);
            var response = client.Execute(objRequest);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                snc.Result = true;
                snc.Response = JsonConvert.DeserializeObject<E_TicaretClass.EntegraClass.EntegraOrders>(response.Content.ToString());
            }
            return snc;
        }
        /// <summary>
        /// Sends a PATCH to the collection route "product/"; which products change is decided by
        /// the body. The reply is parsed as EntegraProduct.
        /// </summary>
        public static E_TicaretClass.Sonuc UpdateProductEntegra(E_TicaretClass.EntegraClass.EntegraUpdateProductList productEntegra)
        {

            E_TicaretClass.Sonuc snc = new E_TicaretClass.Sonuc();
            RestClient client = GetClientEntegra();

            RestRequest objRequest = new RestRequest("product/", Method.PATCH);
            objRequest.RequestFormat = RestSharp.DataFormat.Json;
            objRequest.AddHeader("Authorization", "JWT " + ApiCode);
            objRequest.AddBody(productEntegra);

            var response = client.Execute(objRequest);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                snc.Result = true;
                snc.Response = JsonConvert.DeserializeObject<E_TicaretClass.EntegraClass.EntegraProduct>(response.Content.ToString());
            }
            return snc;
        }
        /// <summary>
        /// Same verb, route and reply handling as UpdateProductEntegra. Only the body type differs,
        /// so choosing between the two decides which JSON properties are sent.
        /// </summary>
        public static E_TicaretClass.Sonuc UpdateProductEntegraNoBrand(E_TicaretClass.EntegraClass.EntegraUpdateProductListNoBrand productEntegra)
        {

            E_TicaretClass.Sonuc snc = new E_TicaretClass.Sonuc();
            RestClient client = GetClientEntegra();

            RestRequest objRequest = new RestRequest("product/", Method.PATCH);
            objRequest.RequestFormat = RestSharp.DataFormat.Json;
            objRequest.AddHeader("Authorization", "JWT " + ApiCode);
            objRequest.AddBody(productEntegra);

            var response = client.Execute(objRequest);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                snc.Result = true;
                snc.Response = JsonConvert.DeserializeObject<E_TicaretClass.EntegraClass.EntegraProduct>(response.Content.ToString());
            }
            return snc;
        }

        /// <summary>
        /// Creates through a POST to "product/". Success is recognized only on 200; any other
        /// status, 201 included, leaves Result unset.
        /// </summary>
        public static E_TicaretClass.Sonuc AddProductEntegra(E_TicaretClass.EntegraClass.EntegraCreateProduct productEntegra)
        {
            E_TicaretClass.Sonuc snc = new E_TicaretClass.Sonuc();
            RestClient client = GetClientEntegra();

            RestRequest objRequest = new RestRequest("product/", Method.POST);
            objRequest.RequestFormat = RestSharp.DataFormat.Json;
            objRequest.AddHeader("Authorization", "JWT " + ApiCode);
            objRequest.AddBody(productEntegra);

            var response = client.Execute(objRequest);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                snc.Result = true;
                snc.Response = JsonConvert.DeserializeObject<E_TicaretClass.EntegraClass.EntegraProduct>(response.Content.ToString());
            }
            return snc;
        }

        /// <summary>
        /// C# chooses between the two UpdateProductQuantityEntegra overloads by the static type of
        /// the argument. This one sends a full EntegraProduct as the PATCH body.
        /// </summary>
        public static E_TicaretClass.Sonuc UpdateProductQuantityEntegra(E_TicaretClass.EntegraClass.EntegraProduct productEntegra)
        {
            E_TicaretClass.Sonuc snc = new E_TicaretClass.Sonuc();
            RestClient client = GetClientEntegra();

            RestRequest objRequest = new RestRequest("product/", Method.PATCH);
            objRequest.RequestFormat = RestSharp.DataFormat.Json;
            objRequest.AddHeader("Authorization", "JWT " + ApiCode);
            objRequest.AddBody(productEntegra);

            var response = client.Execute(objRequest);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                snc.Result = true;
                snc.Response = JsonConvert.DeserializeObject<E_TicaretClass.EntegraClass.EntegraProduct>(response.Content.ToString());
            }
            return snc;
        }
        /// <summary>
        /// This overload sends the narrower EntegraProductUpdateQuantity body to the same PATCH
        /// route and parses the reply as EntegraProduct.
        /// </summary>
        public static E_TicaretClass.Sonuc UpdateProductQuantityEntegra(E_TicaretClass.EntegraClass.EntegraProductUpdateQuantity productEntegra)
        {
            E_TicaretClass.Sonuc snc = new E_TicaretClass.Sonuc();
            RestClient client = GetClientEntegra();

            RestRequest objRequest = new RestRequest("product/", Method.PATCH);
            objRequest.RequestFormat = RestSharp.DataFormat.Json;
            objRequest.AddHeader("Authorization", "JWT " + ApiCode);
            objRequest.AddBody(productEntegra);

            var response = client.Execute(objRequest);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                snc.Result = true;
                snc.Response = JsonConvert.DeserializeObject<E_TicaretClass.EntegraClass.EntegraProduct>(response.Content.ToString());
            }
            return snc;
        }
        #endregion
        /// <summary>
        /// Builds a new HttpClient on every call, with its base from the StockMountApiAdresi
        /// setting, Basic authentication and a JSON Accept header. Every method below calls this
        /// first.
        /// </summary>
        public static HttpClient GetClient()
        {
            HttpClient client = new HttpClient();
            client.BaseAddress = new Uri(Properties.Settings.Default.StockMountApiAdresi);
            // Basic authentication takes the base64 of "user:password". The text is plain ASCII,
            // so Encoding.Default yields the same bytes under common code pages.
            string authKey = "demo" + ":" + "demo";
            authKey = Convert.ToBase64String(
            System.Text.Encoding.Default.GetBytes(authKey));


            // The header is set on DefaultRequestHeaders, so it goes out with every request this
            // client sends.
            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", authKey);

            // Asks for JSON so that ReadAsAsync below receives a body it can parse into Sonuc.
            client.DefaultRequestHeaders.Accept.Add(
            new MediaTypeWithQualityHeaderValue("application/json"));

            return client;
        }

        #region E-Ticaret Servisleri
        /// <summary>
        /// Sets the pattern shared by every method in this region. It posts the argument as JSON,
        /// blocks on .Result, and on a 2xx status reads the Sonuc envelope. Unlike the RestSharp
        /// calls, a network failure here throws, as an AggregateException from .Result, instead of
        /// returning a status.
        /// </summary>
        public static E_TicaretClass.Sonuc Giris(E_TicaretClass.Giris login)
        {
            HttpClient client = GetClient();
            E_TicaretClass.Sonuc snc = new E_TicaretClass.Sonuc();
            using (HttpResponseMessage response = client.PostAsJsonAsync("user/dologin", login).Result)
            {
                if (response.IsSuccessStatusCode)
                {
                    // The envelope replaces the Sonuc created above, so the error text set in the
                    // else branch never appears on this path.
                    snc = response.Content.ReadAsAsync<E_TicaretClass.Sonuc>().Result;
                    // Response first arrives in the generic form the formatter produced. Its
                    // ToString() gives JSON text, which is then parsed again into the concrete
                    // type. When Result is false, Response is left as received.
                    if (snc.Result == true)
                        snc.Response = JsonConvert.DeserializeObject<E_TicaretClass.Kullanici>(snc.Response.ToString());
                }
                else
                {
                    // Failure text combines the status name and the server's reason phrase; a 404
                    // gives "Status Code: NotFound, Reason Pharse: " followed by the reason text.
                    snc.ErrorMessage =
                    string.Format("Status Code: {0}, Reason Pharse: {1}", response.StatusCode, response.ReasonPhrase);
                }
            }
            return snc;
        }
        public static E_TicaretClass.Sonuc GetStores(E_TicaretClass.Stores store)
        {
            HttpClient client = GetClient();
            E_TicaretClass.Sonuc snc = new E_TicaretClass.Sonuc();
            // On success Response becomes a list of Stores, the same type as the request object.
            using (HttpResponseMessage response = client.PostAsJsonAsync("Integration/GetStore", store).Result)
            {
                if (response.IsSuccessStatusCode)
                {
                    snc = response.Content.ReadAsAsync<E_TicaretClass.Sonuc>().Result;
                    if (snc.Result == true)
                        snc.Response = JsonConvert.DeserializeObject<List<E_TicaretClass.Stores>>(snc.Response.ToString());
                }
                else
                {
                    snc.ErrorMessage =
                    string.Format("Status Code: {0}, Reason Pharse: {1}", response.StatusCode, response.ReasonPhrase);
                }
            }
            return snc;
        }
        public static E_TicaretClass.Sonuc GetStoresOrderListingStatus(E_TicaretClass.OrderListingStatus status)
        {
            HttpClient client = GetClient();
            E_TicaretClass.Sonuc snc = new E_TicaretClass.Sonuc();
            // The request and the list elements share the OrderListingStatus type.
            using (HttpResponseMessage response = client.PostAsJsonAsync("Integration/GetIntegrationOrderListingStatus", status).Result)
            {
                if (response.IsSuccessStatusCode)
                {
                    snc = response.Content.ReadAsAsync<E_TicaretClass.Sonuc>().Result;
                    if (snc.Result == true)
                        snc.Response = JsonConvert.DeserializeObject<List<E_TicaretClass.OrderListingStatus>>(snc.Response.ToString());
                }
                else
                {
                    snc.ErrorMessage =
                    string.Format("Status Code: {0}, Reason Pharse: {1}", response.StatusCode, response.ReasonPhrase);
                }
            }
            return snc;
        }
        public static E_TicaretClass.Sonuc GetSales(E_TicaretClass.Order login)
        {
            HttpClient client = GetClient();
            E_TicaretClass.Sonuc snc = new E_TicaretClass.Sonuc();
            // The request is an Order, but on success Response is parsed as OrderDTO.
            using (HttpResponseMessage response = client.PostAsJsonAsync("Integration/GetSales", login).Result)
            {
                if (response.IsSuccessStatusCode)
                {
                    snc = response.Content.ReadAsAsync<E_TicaretClass.Sonuc>().Result;
                    if (snc.Result == true)
                        snc.Response = JsonConvert.DeserializeObject<E_TicaretClass.OrderDTO>(snc.Response.ToString());
                }
                else
                {
                    snc.ErrorMessage =
                    string.Format("Status Code: {0}, Reason Pharse: {1}", response.StatusCode, response.ReasonPhrase);
                }
            }
            return snc;
        }
        public static E_TicaretClass.Sonuc GetSources(E_TicaretClass.ProductSources source)
        {
            HttpClient client = GetClient();
            E_TicaretClass.Sonuc snc = new E_TicaretClass.Sonuc();
            // On success Response becomes a list of ProductSources.
            using (HttpResponseMessage response = client.PostAsJsonAsync("Product/GetProductSources", source).Result)
            {
                if (response.IsSuccessStatusCode)
                {
                    snc = response.Content.ReadAsAsync<E_TicaretClass.Sonuc>().Result;
                    if (snc.Result == true)
                        snc.Response = JsonConvert.DeserializeObject<List<E_TicaretClass.ProductSources>>(snc.Response.ToString());
                }
                else
                {
                    snc.ErrorMessage =
                    string.Format("Status Code: {0}, Reason Pharse: {1}", response.StatusCode, response.ReasonPhrase);
                }
            }
            return snc;
        }
        public static E_TicaretClass.Sonuc GetProducts(E_TicaretClass.GetProduct product)
        {
            HttpClient client = GetClient();
            E_TicaretClass.Sonuc snc = new E_TicaretClass.Sonuc();
            // On success Response is parsed as a single GetProduct, the same type as the request,
            // not as a list.
            using (HttpResponseMessage response = client.PostAsJsonAsync("Product/GetProducts", product).Result)
            {
                if (response.IsSuccessStatusCode)
                {
                    snc = response.Content.ReadAsAsync<E_TicaretClass.Sonuc>().Result;
                    if (snc.Result == true)
                        snc.Response = JsonConvert.DeserializeObject<E_TicaretClass.GetProduct>(snc.Response.ToString());
                }
                else
                {
                    snc.ErrorMessage =
                    string.Format("Status Code: {0}, Reason Pharse: {1}", response.StatusCode, response.ReasonPhrase);
                }
            }
            return snc;
        }
        public static E_TicaretClass.Sonuc GetProduct(E_TicaretClass.GetProduct product)
        {
            HttpClient client = GetClient();
            E_TicaretClass.Sonuc snc = new E_TicaretClass.Sonuc();
            // Uses the same route and request type as GetProduct2; the two differ only in the type
            // the caller receives.
            using (HttpResponseMessage response = client.PostAsJsonAsync("Product/GetProduct", product).Result)
            {
                if (response.IsSuccessStatusCode)
                {
                    snc = response.Content.ReadAsAsync<E_TicaretClass.Sonuc>().Result;
                    if (snc.Result == true)
                    {
                        snc.Response = JsonConvert.DeserializeObject<E_TicaretClass.GetProduct>(snc.Response.ToString());
                    }
                }
                else
                {
                    snc.ErrorMessage =
                    string.Format("Status Code: {0}, Reason Pharse: {1}", response.StatusCode, response.ReasonPhrase);
                }
            }
            return snc;
        }
        /// <summary>
        /// Calls the same route as GetProduct, but on success the caller receives the payload as
        /// E_TicaretClass.Product.
        /// </summary>
        public static E_TicaretClass.Sonuc GetProduct2(E_TicaretClass.GetProduct product)
        {
            HttpClient client = GetClient();
            E_TicaretClass.Sonuc snc = new E_TicaretClass.Sonuc();
            E_TicaretClass.Product urun = new E_TicaretClass.Product();
            using (HttpResponseMessage response = client.PostAsJsonAsync("Product/GetProduct", product).Result)
            {
                if (response.IsSuccessStatusCode)
                {
                    snc = response.Content.ReadAsAsync<E_TicaretClass.Sonuc>().Result;
                    if (snc.Result == true)
                    {
                        // The Product form of the payload is what ends up in snc.Response, since
                        // it is assigned there last.
                        urun = JsonConvert.DeserializeObject<E_TicaretClass.Product>(snc.Response.ToString());
                        snc.Response = JsonConvert.DeserializeObject<E_TicaretClass.GetProduct>(snc.Response.ToString());
                        snc.Response = urun;
                    }
                }
                else
                {
                    snc.ErrorMessage =
                    string.Format("Status Code: {0}, Reason Pharse: {1}", response.StatusCode, response.ReasonPhrase);
                }
            }
            return snc;

        }
        /// <summary>
        /// On success Response becomes an int parsed from the payload text; a payload of 42 yields
        /// 42.
        /// </summary>
        public static E_TicaretClass.Sonuc AddProduct(E_TicaretClass.Product product)
        {
            HttpClient client = GetClient();
            E_TicaretClass.Sonuc snc = new E_TicaretClass.Sonuc();

            using (HttpResponseMessage response = client.PostAsJsonAsync("Product/AddProduct", product).Result)
            {
                if (response.IsSuccessStatusCode)
                {
                    snc = response.Content.ReadAsAsync<E_TicaretClass.Sonuc>().Result;
                    if (snc.Result == true)
                    {
                        snc.Response = JsonConvert.DeserializeObject<int>(snc.Response.ToString()); ;
                    }
                }
                else
                {
                    snc.ErrorMessage =
                    string.Format("Status Code: {0}, Reason Pharse: {1}", response.StatusCode, response.ReasonPhrase);
                }
            }
            return snc;
        }
        /// <summary>
        /// Like AddProduct, Response is parsed as an int on success.
        /// </summary>
        public static E_TicaretClass.Sonuc UpdateProduct(E_TicaretClass.Product product)
        {
            HttpClient client = GetClient();
            E_TicaretClass.Sonuc snc = new E_TicaretClass.Sonuc();
            using (HttpResponseMessage response = client.PostAsJsonAsync("Product/UpdateProduct", product).Result)
            {
                if (response.IsSuccessStatusCode)
                {
                    snc = response.Content.ReadAsAsync<E_TicaretClass.Sonuc>().Result;
                    if (snc.Result == true)
                        snc.Response = JsonConvert.DeserializeObject<int>(snc.Response.ToString());
                }
                else
                {
                    snc.ErrorMessage =
                    string.Format("Status Code: {0}, Reason Pharse: {1}", response.StatusCode, response.ReasonPhrase);
                }
            }
            return snc;
        }
        /// <summary>
        /// There is no second parse here, so Response stays in the generic form the envelope
        /// delivered.
        /// </summary>
        public static E_TicaretClass.Sonuc DeleteProduct(E_TicaretClass.Product product)
        {
            HttpClient client = GetClient();
            E_TicaretClass.Sonuc snc = new E_TicaretClass.Sonuc();
            using (HttpResponseMessage response = client.PostAsJsonAsync("Product/DeleteProduct", product).Result)
            {
                if (response.IsSuccessStatusCode)
                {
                    snc = response.Content.ReadAsAsync<E_TicaretClass.Sonuc>().Result;
                }
                else
                {
                    snc.ErrorMessage =
                    string.Format("Status Code: {0}, Reason Pharse: {1}", response.StatusCode, response.ReasonPhrase);
                }
            }
            return snc;
        }
        /// <summary>
        /// On success Response is parsed back into a Product.
        /// </summary>
        public static E_TicaretClass.Sonuc UpdateProductQuantity(E_TicaretClass.Product product)
        {
            HttpClient client = GetClient();
            E_TicaretClass.Sonuc snc = new E_TicaretClass.Sonuc();
            using (HttpResponseMessage response = client.PostAsJsonAsync("Product/UpdateProductQuantity", product).Result)
            {
                if (response.IsSuccessStatusCode)
                {
                    snc = response.Content.ReadAsAsync<E_TicaretClass.Sonuc>().Result;
                    if (snc.Result == true)
                        snc.Response = JsonConvert.DeserializeObject<E_TicaretClass.Product>(snc.Response.ToString());
                }
                else
                {
                    snc.ErrorMessage =
                    string.Format("Status Code: {0}, Reason Pharse: {1}", response.StatusCode, response.ReasonPhrase);
                }
            }
            return snc;
        }
        /// <summary>
        /// Posts to the ConfirmOrRejectOrderItem route. Response is not parsed again, so callers
        /// mainly read Result and ErrorMessage.
        /// </summary>
        public static E_TicaretClass.Sonuc SetOrderStatus(E_TicaretClass.SetOrderStatus order)
        {
            HttpClient client = GetClient();
            E_TicaretClass.Sonuc snc = new E_TicaretClass.Sonuc();
            using (HttpResponseMessage response = client.PostAsJsonAsync("Integration/ConfirmOrRejectOrderItem", order).Result)
            {
                if (response.IsSuccessStatusCode)
                {
                    snc = response.Content.ReadAsAsync<E_TicaretClass.Sonuc>().Result;
                }
                else
                {
                    snc.ErrorMessage =
                    string.Format("Status Code: {0}, Reason Pharse: {1}", response.StatusCode, response.ReasonPhrase);
                }
            }
            return snc;
        }
        /// <summary>
        /// On success Response becomes a list of IntegrationShipmentCompany, the same type as the
        /// request.
        /// </summary>
        public static E_TicaretClass.Sonuc GetShipmentCompany(E_TicaretClass.IntegrationShipmentCompany company)
        {
            HttpClient client = GetClient();
            E_TicaretClass.Sonuc snc = new E_TicaretClass.Sonuc();
            using (HttpResponseMessage response = client.PostAsJsonAsync("Integration/GetIntegrationShipmentCompanies", company).Result)
            {
                if (response.IsSuccessStatusCode)
                {
                    snc = response.Content.ReadAsAsync<E_TicaretClass.Sonuc>().Result;
                    if (snc.Result == true)
                        snc.Response = JsonConvert.DeserializeObject<List<E_TicaretClass.IntegrationShipmentCompany>>(snc.Response.ToString());
                }
                else
                {
                    snc.ErrorMessage =
                    string.Format("Status Code: {0}, Reason Pharse: {1}", response.StatusCode, response.ReasonPhrase);
                }
            }
            return snc;
        }
        /// <summary>
        /// Posts shipment details to SetOrderShipmentInformation. As with SetOrderStatus, Response
        /// is left unparsed.
        /// </summary>
        public static E_TicaretClass.Sonuc SetShipment(E_TicaretClass.SetShipment shipment)
        {
            HttpClient client = GetClient();
            E_TicaretClass.Sonuc snc = new E_TicaretClass.Sonuc();
            using (HttpResponseMessage response = client.PostAsJsonAsync("Integration/SetOrderShipmentInformation", shipment).Result)
            {
                if (response.IsSuccessStatusCode)
                {
                    snc = response.Content.ReadAsAsync<E_TicaretClass.Sonuc>().Result;
                }
                else
                {
                    snc.ErrorMessage =
                    string.Format("Status Code: {0}, Reason Pharse: {1}", response.StatusCode, response.ReasonPhrase);
                }
            }
            return snc;
        }
        #endregion
    }
}
