using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Belronix.Web.API.v2.Models;
using Belronix.Web.API.v2.Models.Cam;
using FillColor = Belronix.Web.API.v2.Models.Cam.FillColor;
using Newtonsoft.Json;
using Xunit;

namespace Tests.BelronixModels
{
    public class BelronixModelsTests
    {
        [Fact]
        public void Cam_job_request_round_trips_through_json()
        {
            var request = new CamJobRequest
            {
                CamJobAction = CamJobAction.Order,
                CamJob = new CamJob
                {
                    CamJobID = 42,
                    Quantity = 2,
                    TrademarkType = TrademarkType.CUSTOMER,
                    CamJobMetals = new List<CamJobMetal> { new CamJobMetal { MetalQualityOption = MetalQualityOption.Gold9KRose, CamJobMetalCastType = CamJobMetalCastType.Trim } },
                    CamJobRingSize = new CamJobRingSize { RingSize = 17.25m },
                    InsideCamJobEngraving = new CamJobEngraving { Text = "Ana", FontFace = FontFace.OLDENGLISH, FontSize = FontSize.SMALL, FillColor = FillColor.RED },
                    CamJobMoreThanARing = new CamJobMoreThanARing { CamJobMoreThanARingOption = CamJobMoreThanARingOption.Book },
                    CamJobFiles = new List<CamJobFile> { new CamJobFile { CamJobFileType = CamJobFileType.Cad, CamJobDownloadType = CamJobDownloadType.Content, FileName = "a.wbf", FileContent = "AAEC" } }
                }
            };

            var back = JsonConvert.DeserializeObject<CamJobRequest>(JsonConvert.SerializeObject(request));

            var job = back.CamJob;
            Assert.Equal(CamJobAction.Order, back.CamJobAction);
            Assert.Equal(42, job.CamJobID);
            Assert.Equal(2, job.Quantity);
            Assert.Equal(TrademarkType.CUSTOMER, job.TrademarkType);
            Assert.Equal(MetalQualityOption.Gold9KRose, job.CamJobMetals.Single().MetalQualityOption);
            Assert.Equal(CamJobMetalCastType.Trim, job.CamJobMetals.Single().CamJobMetalCastType);
            Assert.Equal(17.25m, job.CamJobRingSize.RingSize);
            Assert.Equal("Ana", job.InsideCamJobEngraving.Text);
            Assert.Equal(FontFace.OLDENGLISH, job.InsideCamJobEngraving.FontFace);
            Assert.Equal(FontSize.SMALL, job.InsideCamJobEngraving.FontSize);
            Assert.Equal(FillColor.RED, job.InsideCamJobEngraving.FillColor);
            Assert.Equal(CamJobMoreThanARingOption.Book, job.CamJobMoreThanARing.CamJobMoreThanARingOption);
            Assert.Equal("a.wbf", job.CamJobFiles.Single().FileName);
            Assert.Equal(CamJobFileType.Cad, job.CamJobFiles.Single().CamJobFileType);
            Assert.Null(job.OutsideCamJobEngraving);
            Assert.Null(job.FinishType);
        }

        [Fact]
        public void Enums_travel_as_names_and_unset_nullable_enums_as_null()
        {
            var json = JsonConvert.SerializeObject(new CamJob { CurrencyOption = CurrencyOption.CAD, SettingType = SettingType.CUSTOMER });

            Assert.Contains("\"CurrencyOption\":\"CAD\"", json);
            Assert.Contains("\"SettingType\":\"CUSTOMER\"", json);
            Assert.Contains("\"FinishType\":null", json);

            var job = JsonConvert.DeserializeObject<CamJob>("{\"FinishType\":\"POLISHED\",\"StoneType\":null}");
            Assert.Equal(FinishType.POLISHED, job.FinishType);
            Assert.Null(job.StoneType);
            Assert.Equal(default(CurrencyOption), job.CurrencyOption);
            Assert.Throws<JsonSerializationException>(() => JsonConvert.DeserializeObject<CamJob>("{\"FinishType\":\"Polish\"}"));
        }

        [Fact]
        public void Data_contract_models_leave_out_members_without_data_member()
        {
            var json = JsonConvert.SerializeObject(new Product { SKU = "R1", IsPolished = true });

            Assert.Contains("\"SKU\":\"R1\"", json);
            Assert.DoesNotContain("IsPolished", json);
        }

        [Fact]
        public void Account_json_without_required_fields_is_refused()
        {
            Assert.Throws<JsonSerializationException>(() => JsonConvert.DeserializeObject<Belronix.Web.API.v2.Models.Account.Account>("{\"FirstName\":\"Ana\"}"));
        }

        [Fact]
        public void Base_item_json_is_read_as_an_item()
        {
            Assert.IsType<Item>(JsonConvert.DeserializeObject<BaseItem>("{}"));
        }

        [Fact]
        public void Standard_order_ship_to_stays_residential_through_xml()
        {
            var serializer = new System.Xml.Serialization.XmlSerializer(typeof(Belronix.Web.API.v2.Models.StandardOrder.order));
            var writer = new StringWriter();
            serializer.Serialize(writer, new Belronix.Web.API.v2.Models.StandardOrder.order { shipto = new Belronix.Web.API.v2.Models.StandardOrder.shiptoType { isresidential = true } });

            var back = (Belronix.Web.API.v2.Models.StandardOrder.order)serializer.Deserialize(new StringReader(writer.ToString()));
            Assert.True(back.shipto.isresidential);
        }

        [Fact]
        public void Client_follows_next_page_with_basic_credentials()
        {
            var bodies = new List<string>();
            string auth = null;
            using (var server = new TinyServer(ctx =>
            {
                auth = ctx.Request.Headers["Authorization"];
                var body = new StreamReader(ctx.Request.InputStream).ReadToEnd();
                bodies.Add(ctx.Request.Url.AbsolutePath + " " + body);
                return body.Contains("\"NextPage\":\"p2\"")
                    ? "{\"Diamonds\":[{}],\"NextPage\":null}"
                    : "{\"Diamonds\":[{},{}],\"NextPage\":\"p2\"}";
            }))
            using (var client = new BelronixAPIClient("user", "pw", server.BaseAddress))
            {
                var request = new DiamondRequest();
                var diamonds = client.FetchDiamonds(request);

                Assert.Equal(3, diamonds.Count);
                Assert.Equal("p2", request.NextPage);
                Assert.Equal(2, bodies.Count);
                Assert.StartsWith("/api/gem/diamonds ", bodies[0]);
                Assert.Equal("Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes("user:pw")), auth);
            }
        }

        [Fact]
        public void Client_failures_throw_or_read_as_unavailable()
        {
            using (var server = new TinyServer(ctx => { ctx.Response.StatusCode = 401; return "{}"; }))
            using (var client = new BelronixAPIClient("user", "pw", server.BaseAddress))
            {
                Assert.Throws<HttpRequestException>(() => client.ValidateCustomer());
                Assert.False(client.Available());
            }
        }

        [Fact]
        public void Lazy_requests_go_out_as_one_batch()
        {
            var paths = new List<string>();
            using (var server = new TinyServer(ctx =>
            {
                paths.Add(ctx.Request.Url.AbsolutePath);
                var incoming = new StreamContent(ctx.Request.InputStream);
                incoming.Headers.TryAddWithoutValidation("Content-Type", ctx.Request.ContentType);
                var reply = new MultipartContent("mixed");
                foreach (var part in incoming.ReadAsMultipartAsync().Result.Contents)
                {
                    var inner = part.ReadAsHttpRequestMessageAsync().Result;
                    var answer = inner.RequestUri.AbsolutePath.EndsWith("stonefamilies") ? "{\"StoneFamilies\":[]}" : "{\"NextPage\":\"n\"}";
                    reply.Add(new HttpMessageContent(new HttpResponseMessage { Content = new StringContent(answer, Encoding.UTF8, "application/json") }));
                }
                ctx.Response.ContentType = reply.Headers.ContentType.ToString();
                return reply.ReadAsStringAsync().Result;
            }))
            using (var client = new BelronixAPIClient("user", "pw", server.BaseAddress))
            {
                var products = client.Lazy.FetchProducts(new ProductRequest());
                var families = client.Lazy.FetchStoneFamilies(new StoneFamiliesRequest());

                Assert.Equal("n", products.Value.NextPage);
                Assert.Empty(families.Value.StoneFamilies);
                Assert.Equal(new[] { "/api/batch" }, paths);
            }
        }

        [Fact]
        public void Lazy_batch_keeps_other_results_when_one_inner_response_fails()
        {
            using (var server = new TinyServer(ctx =>
            {
                var reply = new MultipartContent("mixed");
                reply.Add(new HttpMessageContent(new HttpResponseMessage(HttpStatusCode.InternalServerError) { Content = new StringContent("{}") }));
                reply.Add(new HttpMessageContent(new HttpResponseMessage { Content = new StringContent("{\"StoneFamilies\":[]}", Encoding.UTF8, "application/json") }));
                ctx.Response.ContentType = reply.Headers.ContentType.ToString();
                return reply.ReadAsStringAsync().Result;
            }))
            using (var client = new BelronixAPIClient("user", "pw", server.BaseAddress))
            {
                var products = client.Lazy.FetchProducts(new ProductRequest());
                var families = client.Lazy.FetchStoneFamilies(new StoneFamiliesRequest());

                Assert.ThrowsAny<Exception>(() => products.Value);
                Assert.Empty(families.Value.StoneFamilies);
            }
        }

        /// <summary>Answers each request on 127.0.0.1 with the text the handler returns, as JSON unless it set a type.</summary>
        private sealed class TinyServer : IDisposable
        {
            private readonly HttpListener listener = new HttpListener();
            private readonly Thread thread;
            public readonly string BaseAddress;

            public TinyServer(Func<HttpListenerContext, string> handler)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                var port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                BaseAddress = "http://127.0.0.1:" + port + "/api/";
                listener.Prefixes.Add(BaseAddress);
                listener.Start();
                thread = new Thread(() =>
                {
                    while (listener.IsListening)
                    {
                        HttpListenerContext ctx;
                        try { ctx = listener.GetContext(); } catch (Exception) { return; }
                        ctx.Response.ContentType = "application/json";
                        var bytes = Encoding.UTF8.GetBytes(handler(ctx));
                        ctx.Response.ContentLength64 = bytes.Length;
                        ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                        ctx.Response.Close();
                    }
                }) { IsBackground = true };
                thread.Start();
            }

            public void Dispose()
            {
                listener.Close();
            }
        }
    }
}
