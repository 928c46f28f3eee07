namespace Belronix.Web.API.v2.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Http;
    using System.Net.Http.Formatting;
    using System.Net.Http.Headers;
    using System.Text;
    using Newtonsoft.Json;
    using Belronix.Web.API.v2.Models.Account;
    using Belronix.Web.API.v2.Models.Cam;

    /// <summary>
    /// Wraps one HttpClient that sends Basic credentials on every call. Every public method blocks
    /// on .Result until the service answers or the 20 minute timeout passes, so these calls should
    /// not run on a thread that the awaited task needs to finish.
    /// </summary>
    public class BelronixAPIClient : IDisposable
    {
        private readonly HttpClient client;
        private readonly Action<string> diagnosticLogFunction;

        /// <summary>
        /// Logs the specified text.
        /// </summary>
        /// <param name="text">The text.</param>
        private void Log(string text)
        {
            // The logger is optional. When none was given, request and response bodies are
            // dropped.
            if (this.diagnosticLogFunction != null)
            {
                this.diagnosticLogFunction(text);
            }
        }

        /// <summary>
        /// Paths are resolved against the base address. An instance is a public field on the
        /// client, so a caller can repoint a single endpoint without touching the others.
        /// FetchWebApiLog ends in "type=", so the caller must append the value.
        /// </summary>
        public class RelativeUrlsClazz
        {
            /// <summary>
            /// The get products
            /// </summary>
            public string FetchProducts = "products";
            /// <summary>
            /// The fetch stone families
            /// </summary>
            public string FetchStoneFamilies = "products/stonefamilies";

            /// <summary>
            /// The search stones
            /// </summary>
            public string SearchStones = "products/searchstones";

            /// <summary>
            /// The search stones by stone group
            /// </summary>
            public string SearchStonesByStoneGroup = "products/searchstonesbystonegroup";

            /// <summary>
            /// The configure product
            /// </summary>
            public string ConfigureProduct = "products/configureproduct";

            /// <summary>
            /// The get order status
            /// </summary>
            public string FetchOrderStatus = "orders";
            /// <summary>
            /// The post order
            /// </summary>
            public string PostOrder = "orders/submitorder";

            /// <summary>
            /// The fetch static export
            /// </summary>
            public string FetchStaticExport = "exports/staticexport";
            /// <summary>
            /// The fetch serialized stone export
            /// </summary>
            public string FetchSerializedStoneExport = "gem/serializedstoneexport";
            /// <summary>
            /// The fetch stones
            /// </summary>
            public string FetchStones = "gem";
            /// <summary>
            /// The fetch diamonds
            /// </summary>
            public string FetchDiamonds = "gem/diamonds";
            /// <summary>
            /// The fetch gemstones
            /// </summary>
            public string FetchGemstones = "gem/gemstones";
            /// <summary>
            /// The fetch custom export
            /// </summary>
            public string FetchCustomExport = "exports/customexport";
            /// <summary>
            /// The fetch web API log function
            /// </summary>
            public string FetchWebApiLog = "webapireports?type=";
            /// <summary>
            /// The fetch advanced product filters
            /// </summary>
            public string FetchAdvancedProductFilters = "products/advancedproductfilters";
            /// <summary>
            /// The fetch related advanced product filters
            /// </summary>
            public string FetchRelatedAdvancedProductFilters = "products/relatedadvancedproductfilters";
            /// <summary>
            /// The post cart
            /// </summary>
            public string PostCart = "cart";
            /// <summary>
            /// The get available
            /// </summary>
            public string GetAvailable = "available";
            /// <summary>
            /// The post cam job request
            /// </summary>
            public string PostCamJobRequest = "cam";
            /// <summary>
            /// The post account request
            /// </summary>
            public string PostAccountRequest = "account";
            /// <summary>
            /// The fetch cam job status
            /// </summary>
            public string FetchCamJobStatus = "cam/status";
            /// <summary>
            /// The fetch file
            /// </summary>
            public string FetchFile = "file";
            /// <summary>
            /// The fetch customer
            /// </summary>
            public string FetchCustomer = "customer";
            /// <summary>
            /// The validate customer
            /// </summary>
            public string ValidateCustomer = "customer/validate";
            /// <summary>
            /// The fetch invoice
            /// </summary>
            public string FetchInvoice = "invoice";
            /// <summary>
            /// The fetch lookups
            /// </summary>
            public string FetchLookups = "lookup";
            /// <summary>
            /// The fetch shipment
            /// </summary>
            public string FetchShipment = "invoice/shipment";
        }

        /// <summary>
        /// Queues requests and sends them together as one multipart/mixed POST to "batch". The
        /// first time any returned Lazy is read, every command queued so far that has not yet been
        /// sent goes out in a single round trip.
        /// </summary>
        public class LazyAPI
        {
            /// <summary>
            /// Marks how many queued commands have already been sent, and so where the next flush
            /// starts. Commands are never removed from the list, so each index handed out by
            /// GetLazy stays valid.
            /// </summary>
            private int lastFiredNumber = 0;

            private readonly HttpClient _client;
            private readonly BelronixAPIClient _apiClient;
            private List<ILazyCommand> lazyCommands = new List<ILazyCommand>();

            /// <summary>
            /// Initializes a new instance of the <see cref="LazyAPI"/> class.
            /// </summary>
            /// <param name="client">The client.</param>
            /// <param name="apiClient">The API client.</param>
            public LazyAPI(HttpClient client, BelronixAPIClient apiClient)
            {
                this._client = client;
                this._apiClient = apiClient;
            }

            /// <summary>
            /// Flushes the commands.
            /// </summary>
            private void FlushCommands()
            {
                var lazyRequest = new MultipartContent("mixed");
                // Takes a snapshot of the unsent commands. The marker is advanced only after the
                // batch has been sent and its answer read, so if the send fails those commands
                // stay pending and reading their Lazy again starts a new flush that includes them.
                var commandsToFlush = lazyCommands.Skip(lastFiredNumber).ToArray();

                foreach (var repoObj in commandsToFlush)
                {
                    // Each part is a complete HTTP request with an absolute URL. The base address
                    // must end in "/" or the relative path is glued onto its last segment.
                    var msg = new HttpRequestMessage(HttpMethod.Post, _client.BaseAddress + repoObj.Url);
                    msg.Content = _apiClient.ConvertJson(repoObj.RequestObject);
                    // The credentials are copied into each inner request because the batch
                    // endpoint only passes along headers that are inside each part.
                    msg.Headers.Add(System.Net.HttpRequestHeader.Authorization.ToString(), string.Format("Basic {0}", _client.DefaultRequestHeaders.Authorization.Parameter));
                    var messageContent = new HttpMessageContent(msg);

                    lazyRequest.Add(messageContent);
                }

                var requestMessage = new HttpRequestMessage(HttpMethod.Post, _client.BaseAddress + "batch");
                requestMessage.Content = lazyRequest;

                var result = _client.SendAsync(requestMessage).Result;
                // This checks only the status of the outer batch. The status of each inner
                // response is checked later, when that response is deserialized.
                result.EnsureSuccessStatusCode();

                var multipart = result.Content.ReadAsMultipartAsync().Result;
                lastFiredNumber = lazyCommands.Count;

                // Responses are matched to commands by position, so the service must return parts
                // in the order they were sent. If it returns fewer parts than there were requests,
                // Contents[idx] throws and that error is kept for the command.
                for (int idx = 0; idx < commandsToFlush.Count(); idx++)
                {
                    try
                    {
                        var responseMsg = multipart.Contents[idx].ReadAsHttpResponseMessageAsync().Result;
                        // The target type is taken from the generic argument of LazyCommand<T>. For
                        // example, LazyCommand<ProductResponse> deserializes as ProductResponse.
                        commandsToFlush[idx].Result = _apiClient.Deserialize(responseMsg, commandsToFlush[idx].GetType().GetGenericArguments()[0]);
                    }
                    catch (Exception ex)
                    {
                        commandsToFlush[idx].Error = ex;
                    }
                    commandsToFlush[idx].HasFired = true;
                }
            }

            /// <summary>
            /// Gets the lazy.
            /// </summary>
            /// <typeparam name="TResponse">The type of the response.</typeparam>
            /// <param name="url">The URL.</param>
            /// <param name="request">The request.</param>
            private Lazy<TResponse> GetLazy<TResponse>(string url, Object request)
            {
                // The command's index is taken before it is added, so it equals its position in
                // lazyCommands. The closure uses that position to find the command again.
                var idx = this.lazyCommands.Count;

                this.lazyCommands.Add(new LazyCommand<TResponse>() { Index = idx, RequestObject = request, Url = url });

                // Reading this Lazy sends every pending command, not only this one. The None
                // thread-safety mode means that reading the same Lazy from two threads can flush
                // twice, and the shared list is not locked.
                return new Lazy<TResponse>(() =>
                {
                    var lazyCommand = (LazyCommand<TResponse>)this.lazyCommands[idx];
                    if (!lazyCommand.HasFired)
                        this.FlushCommands();
                    if (lazyCommand.Error != null)
                        throw lazyCommand.Error;
                    return lazyCommand.Result;
                }, System.Threading.LazyThreadSafetyMode.None);
            }

            /// <summary>
            /// Holds one queued request and its typed result. The flush sets Result through the
            /// untyped interface.
            /// </summary>
            private class LazyCommand<T> : ILazyCommand
            {
                /// <summary>
                /// Gets or sets the URL.
                /// </summary>
                /// <value>
                /// The URL.
                /// </value>
                public string Url { get; set; }
                /// <summary>
                /// Gets or sets the request object.
                /// </summary>
                /// <value>
                /// The request object.
                /// </value>
                public Object RequestObject { get; set; }
                /// <summary>
                /// Gets or sets the result.
                /// </summary>
                /// <value>
                /// The result.
                /// </value>
                public T Result { get; set; }
                /// <summary>
                /// Gets or sets a value indicating whether this instance has fired.
                /// </summary>
                /// <value>
                /// <c>true</c> if this instance has fired; otherwise, <c>false</c>.
                /// </value>
                public bool HasFired { get; set; }
                /// <summary>
                /// Gets or sets the index.
                /// </summary>
                /// <value>
                /// The index.
                /// </value>
                public int Index { get; set; }
                /// <summary>
                /// Gets or sets the error raised while reading this command's response.
                /// </summary>
                public Exception Error { get; set; }

                object ILazyCommand.Result
                {
                    get { return Result; }
                    // This cast throws if the deserialized object is not a T.
                    set { Result = (T)value; }
                }
            }

            interface ILazyCommand
            {
                /// <summary>
                /// Gets or sets the URL.
                /// </summary>
                /// <value>
                /// The URL.
                /// </value>
                string Url { get; set; }
                /// <summary>
                /// Gets or sets the request object.
                /// </summary>
                /// <value>
                /// The request object.
                /// </value>
                Object RequestObject { get; set; }
                /// <summary>
                /// Gets or sets the result.
                /// </summary>
                /// <value>
                /// The result.
                /// </value>
                Object Result { get; set; }
                /// <summary>
                /// Gets or sets a value indicating whether this instance has fired.
                /// </summary>
                /// <value>
                /// <c>true</c> if this instance has fired; otherwise, <c>false</c>.
                /// </value>
                Boolean HasFired { get; set; }
                /// <summary>
                /// Gets or sets the error raised while reading this command's response.
                /// </summary>
                Exception Error { get; set; }
                /// <summary>
                /// Gets or sets the index.
                /// </summary>
                /// <value>
                /// The index.
                /// </value>
                int Index { get; set; }
            }

            /// <summary>
            /// Fetches the serialized stones.
            /// </summary>
            public Lazy<DiamondResponse> FetchSerializedStones()
            {
                // The eager FetchSerializedStones reads this same URL as
                // SerializedProductResponse, but here it is deserialized as DiamondResponse.
                return GetLazy<DiamondResponse>(_apiClient.RelativeUrls.FetchStones, null);
            }

            /// <summary>
            /// Fetches the products.
            /// </summary>
            /// <param name="request">The request.</param>
            public Lazy<ProductResponse> FetchProducts(ProductRequest request)
            {
                return GetLazy<ProductResponse>(_apiClient.RelativeUrls.FetchProducts, request);
            }

            /// <summary>
            /// Fetches the stone families.
            /// </summary>
            /// <param name="request">The request.</param>
            public Lazy<StoneFamiliesResponse> FetchStoneFamilies(StoneFamiliesRequest request)
            {
                return GetLazy<StoneFamiliesResponse>(_apiClient.RelativeUrls.FetchStoneFamilies, request);
            }

            /// <summary>
            /// Searches the stones.
            /// </summary>
            /// <param name="request">The request.</param>
            public Lazy<StoneSearchResponse> SearchStones(StoneSearchRequest request)
            {
                return GetLazy<StoneSearchResponse>(_apiClient.RelativeUrls.SearchStones, request);
            }

            /// <summary>
            /// Searches the stones by stone group.
            /// </summary>
            /// <param name="request">The request.</param>
            public Lazy<SearchStonesByStoneGroupResponse> SearchStonesByStoneGroup(SearchStonesByStoneGroupRequest request)
            {
                return GetLazy<SearchStonesByStoneGroupResponse>(_apiClient.RelativeUrls.SearchStonesByStoneGroup, request);
            }

            /// <summary>
            /// Configures the product.
            /// </summary>
            /// <param name="request">The request.</param>
            public Lazy<ConfiguredProduct> ConfigureProduct(ConfigureProductRequest request)
            {
                return GetLazy<ConfiguredProduct>(_apiClient.RelativeUrls.ConfigureProduct, request);
            }
        }

        /// <summary>
        /// The relative urls
        /// </summary>
        public RelativeUrlsClazz RelativeUrls = new RelativeUrlsClazz();

        /// <summary>
        /// Initializes a new instance of the <see cref="BelronixAPIClient" /> class.
        /// </summary>
        /// <param name="username">The username.</param>
        /// <param name="password">The password.</param>
        /// <param name="baseAddress">The base address.</param>
        /// <param name="diagnosticLogFunction">The diagnostic log function.</param>
        public BelronixAPIClient(string username, string password, string baseAddress = "https://api.jewelry-supplier.example/api/v2/", Action<String> diagnosticLogFunction = null)
        {
            var handler = new HttpClientHandler();
            // Responses are decompressed automatically, so Deserialize always reads plain text.
            handler.AutomaticDecompression = System.Net.DecompressionMethods.GZip | System.Net.DecompressionMethods.Deflate;
            // The 20 minute timeout allows for large exports and for paging loops that run for a
            // long time. Because calls block on .Result, a hung request holds its thread for that
            // long.
            this.client = new HttpClient(handler)
            {
                BaseAddress = new Uri(baseAddress),
                Timeout = TimeSpan.FromMinutes(20)
            };

            // The user name and password are encoded as ASCII, so any non-ASCII character becomes
            // "?" and sign-in fails. A colon in the user name makes the split ambiguous.
            this.client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic",
                Convert.ToBase64String(Encoding.ASCII.GetBytes(
                string.Format("{0}:{1}", username, password))));

            this.client.DefaultRequestHeaders.AcceptEncoding.Add(new StringWithQualityHeaderValue("gzip"));
            this.client.DefaultRequestHeaders.AcceptEncoding.Add(new StringWithQualityHeaderValue("deflate"));
            this.client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            // This is set before the logger field, so anything Lazy logs during construction would
            // be lost. Nothing in the constructor logs today.
            this.Lazy = new LazyAPI(client, this);

            this.diagnosticLogFunction = diagnosticLogFunction;
        }

        /// <summary>
        /// The lazy
        /// </summary>
        public LazyAPI Lazy;

        /// <summary>
        /// Converts the json.
        /// </summary>
        /// <param name="data">The data.</param>
        private StringContent ConvertJson(object data)
        {
            // The body is written to the logger, so any credentials or customer data in a request
            // appear in the diagnostic log.
            var requestString = JsonConvert.SerializeObject(data);
            this.Log(requestString);

            return new StringContent(requestString, Encoding.UTF8, "application/json");
        }

        /// <summary>
        /// Deserializes the specified response.
        /// </summary>
        /// <param name="response">The response.</param>
        /// <param name="responseType">Type of the response.</param>
        private object Deserialize(HttpResponseMessage response, Type responseType)
        {
            // The body is read and logged before the status check, so the text of an error
            // response is still logged before EnsureSuccessStatusCode throws.
            var responseString = response.Content.ReadAsStringAsync().Result;
            this.Log(responseString);
            response.EnsureSuccessStatusCode();
            return JsonConvert.DeserializeObject(responseString, responseType);
        }

        /// <summary>
        /// Deserializes the specified response.
        /// </summary>
        /// <param name="response">The response.</param>
        private T Deserialize<T>(HttpResponseMessage response)
        {
            return (T)this.Deserialize(response, typeof(T));
        }

        /// <summary>
        /// Posts the specified URL.
        /// </summary>
        /// <param name="url">The URL.</param>
        /// <param name="request">The request.</param>
        private T Post<T>(string url, object request)
        {
            var response = this.client.PostAsync(url, this.ConvertJson(request)).Result;
            return this.Deserialize<T>(response);
        }

        /// <summary>
        /// Gets the specified URL.
        /// </summary>
        /// <param name="url">The URL.</param>
        private T Get<T>(string url)
        {
            var response = this.client.GetAsync(url).Result;
            return this.Deserialize<T>(response);
        }

        /// <summary>
        /// Fetches the serialized stones.
        /// </summary>
        public SerializedProductResponse FetchSerializedStones()
        {
            return this.Get<SerializedProductResponse>(RelativeUrls.FetchStones);
        }

        /// <summary>
        /// Fetches the diamond response.
        /// </summary>
        /// <param name="request">The request.</param>
        public DiamondResponse FetchDiamondResponse(DiamondRequest request)
        {
            DiamondResponse response = this.Post<DiamondResponse>(this.RelativeUrls.FetchDiamonds, request);

            return response;
        }

        /// <summary>
        /// Fetches the gemstone response.
        /// </summary>
        /// <param name="request">The request.</param>
        public GemStoneResponse FetchGemstoneResponse(GemstoneRequest request)
        {
            GemStoneResponse response = this.Post<GemStoneResponse>(this.RelativeUrls.FetchGemstones, request);

            return response;
        }

        /// <summary>
        /// Fetches the diamonds.
        /// </summary>
        /// <param name="request">The request.</param>
        public List<Diamond> FetchDiamonds(DiamondRequest request)
        {
            List<Diamond> combinedresult = new List<Diamond>();
            var response = this.Post<DiamondResponse>(this.RelativeUrls.FetchDiamonds, request);
            if (response.Diamonds != null)
                combinedresult.AddRange(response.Diamonds);
            // Posts the same request again with each NextPage token until the service returns
            // none. This mutates the caller's request, which is left holding the last token.
            // Reusing it would start from that page.
            while (response.NextPage != null)
            {
                request.NextPage = response.NextPage;
                response = this.Post<DiamondResponse>(this.RelativeUrls.FetchDiamonds, request);

                if (response.Diamonds != null)
                {
                    combinedresult.AddRange(response.Diamonds);
                }
            }

            return combinedresult;
        }

        /// <summary>
        /// Fetches the gemstones.
        /// </summary>
        /// <param name="request">The request.</param>
        public List<GemStone> FetchGemstones(GemstoneRequest request)
        {
            List<GemStone> combinedresult = new List<GemStone>();
            var response = this.Post<GemStoneResponse>(this.RelativeUrls.FetchGemstones, request);
            if (response.GemStones != null)
                combinedresult.AddRange(response.GemStones);
            while (response.NextPage != null)
            {
                request.NextPage = response.NextPage;
                response = this.Post<GemStoneResponse>(this.RelativeUrls.FetchGemstones, request);

                if (response.GemStones != null)
                {
                    combinedresult.AddRange(response.GemStones);
                }
            }

            return combinedresult;
        }

        /// <summary>
        /// Fetches the advanced product filter response.
        /// </summary>
        /// <param name="advancedProductFiltersRequest">The advanced product filters request.</param>
        public AdvancedProductFiltersResponse FetchAdvancedProductFilterResponse(AdvancedProductFiltersRequest advancedProductFiltersRequest)
        {
            return this.Post<AdvancedProductFiltersResponse>(this.RelativeUrls.FetchAdvancedProductFilters, advancedProductFiltersRequest);
        }

        /// <summary>
        /// Fetches the related advanced product filter response.
        /// </summary>
        /// <param name="request">The related advanced product filters request.</param>
        public AdvancedProductFiltersResponse FetchRelatedAdvancedProductFilterResponse(RelatedAdvancedProductFiltersRequest request)
        {
            return this.Post<AdvancedProductFiltersResponse>(this.RelativeUrls.FetchRelatedAdvancedProductFilters, request);
        }

        /// <summary>
        /// Posts the cart.
        /// </summary>
        /// <param name="cartRequest">The cart request.</param>
        public CartResponse PostCart(CartRequest cartRequest)
        {
            return this.Post<CartResponse>(RelativeUrls.PostCart, cartRequest);
        }

        /// <summary>
        /// Posts the 3pl order.
        /// </summary>
        /// <param name="order">The order.</param>
        public OrderResponse PostThreePLOrder(Order order)
        {
            return this.Post<OrderResponse>(RelativeUrls.PostOrder, order);
        }

        /// <summary>
        /// Posts the standard order.
        /// </summary>
        /// <param name="order">The order.</param>
        public OrderResponse PostStandardOrder(Belronix.Web.API.v2.Models.StandardOrder.order order)
        {
            return this.Post<OrderResponse>(RelativeUrls.PostOrder, order);
        }

        /// <summary>
        /// Fetches the products.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="productBatchFunction">The product batch function.</param>
        public List<Product> FetchProducts(ProductRequest request, Action<List<Product>> productBatchFunction = null)
        {
            List<Product> combinedresult = new List<Product>();
            var response = this.Post<ProductResponse>(RelativeUrls.FetchProducts, request);

            if (response.Products != null)
                combinedresult.AddRange(response.Products);

            if (productBatchFunction != null)
                productBatchFunction(combinedresult);

            while (response.NextPage != null)
            {
                request.NextPage = response.NextPage;
                response = this.Post<ProductResponse>(RelativeUrls.FetchProducts, request);

                if (response.Products != null)
                {
                    combinedresult.AddRange(response.Products);
                }

                if (productBatchFunction != null)
                    productBatchFunction(combinedresult);
            }

            return combinedresult;
        }

        /// <summary>
        /// Fetches the product response.
        /// </summary>
        /// <param name="request">The request.</param>
        public ProductResponse FetchProductResponse(ProductRequest request)
        {
             ProductResponse response = this.Post<ProductResponse>(RelativeUrls.FetchProducts, request);
            return response;
        }

        /// <summary>
        /// Fetches the invoice response.
        /// </summary>
        /// <param name="request">The request.</param>
        public InvoiceResponse FetchInvoiceResponse(InvoiceRequest request)
        {
            return this.Post<InvoiceResponse>(RelativeUrls.FetchInvoice, request);
        }

        /// <summary>
        /// Fetches the shipment response.
        /// </summary>
        /// <param name="shipmentRequest">The shipment request.</param>
        public ShipmentResponse FetchShipmentResponse(ShipmentRequest shipmentRequest)
        {
            return this.Post<ShipmentResponse>(RelativeUrls.FetchShipment, shipmentRequest);
        }

        /// <summary>
        /// Posts the cam job request.
        /// </summary>
        /// <param name="camJobRequest">The cam job request.</param>
        public CamJobResponse PostCamJobRequest(CamJobRequest camJobRequest)
        {
            return this.Post<CamJobResponse>(RelativeUrls.PostCamJobRequest, camJobRequest);
        }

        /// <summary>
        /// Posts the account request.
        /// </summary>
        /// <param name="accountRequest">The account request.</param>
        public AccountResponse PostAccountRequest(AccountRequest accountRequest)
        {
            return this.Post<AccountResponse>(RelativeUrls.PostAccountRequest, accountRequest);
        }

        /// <summary>
        /// Posts the lookup request.
        /// </summary>
        /// <param name="lookupRequest">The lookup request.</param>
        public LookupResponse PostLookupRequest(LookupRequest lookupRequest)
        {
            return this.Post<LookupResponse>(RelativeUrls.FetchLookups, lookupRequest);
        }

        /// <summary>
        /// Fetches the cam job status request.
        /// </summary>
        /// <param name="camJobStatusRequest">The cam job status request.</param>
        public CamJobStatusResponse FetchCamJobStatus(CamJobStatusRequest camJobStatusRequest)
        {
            return this.Post<CamJobStatusResponse>(RelativeUrls.FetchCamJobStatus, camJobStatusRequest);
        }

        /// <summary>
        /// Fetches the customer response.
        /// </summary>
        public CustomerResponse FetchCustomerResponse()
        {
            return this.Get<CustomerResponse>(RelativeUrls.FetchCustomer);
        }

        /// <summary>
        /// Validates the customer.
        /// </summary>
        public void ValidateCustomer()
        {
            // The body is discarded. The call exists to throw when the status is not a success.
            object obj = this.Get<object>(RelativeUrls.ValidateCustomer);
        }

        /// <summary>
        /// Fetches the file.
        /// </summary>
        /// <param name="name">The name.</param>
        public HttpResponseMessage FetchFile(string name)
        {
            // The name is not URL-encoded, so a name containing "&", "#" or spaces changes the
            // query.
            var response = this.client.GetAsync(string.Format("{0}?name={1}", RelativeUrls.FetchFile, name)).Result;
            return response;
        }

        /// <summary>
        /// Fetches the products by category.
        /// </summary>
        /// <param name="request">The request.</param>
        public List<Product> FetchProductsByCategory(ProductRequest request)
        {
            List<Product> combinedresult = new List<Product>();
            var response = this.Post<ProductResponse>(RelativeUrls.FetchProducts, request);
            if (response.Products != null)
                combinedresult.AddRange(response.Products);
            while (response.NextPage != null)
            {
                request.NextPage = response.NextPage;
                response = this.Post<ProductResponse>(RelativeUrls.FetchProducts, request);

                if (response.Products != null)
                {
                    combinedresult.AddRange(response.Products);
                }
            }

            return combinedresult;
        }

        /// <summary>
        /// Fetches the products by skus.
        /// </summary>
        /// <param name="skus">The skus.</param>
        /// <param name="includes">The includes.</param>
        /// <param name="filters">The filters.</param>
        public ProductResponse FetchProductsBySkus(IEnumerable<string> skus, IEnumerable<ProductInclude> includes = null, IEnumerable<ProductFilter> filters = null)
        {
            // This returns only the first page. Use FetchProducts to follow NextPage.
            return this.FetchProductResponse(new ProductRequest
            {
                SKU = skus.ToList(),
                Include = includes == null ? null : includes.ToList(),
                Filter = filters == null ? null : filters.ToList()
            });
        }

        /// <summary>
        /// Fetches the products by series.
        /// </summary>
        /// <param name="series">The series.</param>
        /// <param name="includes">The includes.</param>
        /// <param name="filters">The filters.</param>
        public ProductResponse FetchProductsBySeries(IEnumerable<string> series, IEnumerable<ProductInclude> includes = null, IEnumerable<ProductFilter> filters = null)
        {
            return this.FetchProductResponse(new ProductRequest
            {
                Series = series.ToList(),
                Include = includes == null ? null : includes.ToList(),
                Filter = filters == null ? null : filters.ToList()
            });
        }

        /// <summary>
        /// Fetches the products by ids.
        /// </summary>
        /// <param name="ids">The ids.</param>
        /// <param name="includes">The includes.</param>
        /// <param name="filters">The filters.</param>
        public List<Product> FetchProductsByIds(IEnumerable<int> ids, IEnumerable<ProductInclude> includes = null, IEnumerable<ProductFilter> filters = null)
        {
            return this.FetchProducts(new ProductRequest
            {
                ProductId = ids.ToList(),
                Include = includes == null ? null : includes.ToList(),
                Filter = filters == null ? null : filters.ToList()
            });
        }

        /// <summary>
        /// Fetches the stone families.
        /// </summary>
        /// <param name="request">The request.</param>
        public List<StoneFamily> FetchStoneFamilies(StoneFamiliesRequest request)
        {
            return this.Post<StoneFamiliesResponse>(RelativeUrls.FetchStoneFamilies, request).StoneFamilies;
        }

        /// <summary>
        /// Fetches the stone families by product.
        /// </summary>
        /// <param name="product">The product.</param>
        /// <exception cref="System.NullReferenceException">Only products that have configuration models can fetch stone families</exception>
        public List<StoneFamily> FetchStoneFamiliesByProduct(Product product)
        {
            // Rejects products that have no configuration model before its setting options are
            // read.
            if (product.ConfigurationModel == null)
                throw new NullReferenceException("Only products that have configuration models can fetch stone families");

            return this.FetchStoneFamilies(new StoneFamiliesRequest
            {
                LocationNumbers = product.ConfigurationModel.SettingOptions.Select(x => x.LocationNumber).ToList(),
                ConfigurationModelId = product.ConfigurationModel.Id,
                StoneGroups = product.ConfigurationModel.SettingOptions.Where(x => !string.IsNullOrWhiteSpace(x.GroupName)).Select(x => x.GroupName).Distinct().ToList()
            });
        }

        /// <summary>
        /// Searches the stones.
        /// </summary>
        /// <param name="request">The request.</param>
        public List<ConfiguredStone> SearchStones(StoneSearchRequest request)
        {
            return this.Post<StoneSearchResponse>(RelativeUrls.SearchStones, request).ConfiguredStones;
        }

        /// <summary>
        /// Configures the product.
        /// </summary>
        /// <param name="request">The request.</param>
        public ConfiguredProduct ConfigureProduct(ConfigureProductRequest request)
        {
            return this.Post<ConfiguredProduct>(RelativeUrls.ConfigureProduct, request);
        }

        /// <summary>
        /// Searches the stones by stone group.
        /// </summary>
        /// <param name="request">The request.</param>
        public List<ConfiguredStonesGroup> SearchStonesByStoneGroup(SearchStonesByStoneGroupRequest request)
        {
            return this.Post<SearchStonesByStoneGroupResponse>(RelativeUrls.SearchStonesByStoneGroup, request).ConfiguredStonesGroups;
        }

        /// <summary>
        /// Fetches the order status.
        /// </summary>
        /// <param name="purchaseOrderNumbers">The purchase order numbers.</param>
        public List<OrderStatus> FetchOrderStatus(List<string> purchaseOrderNumbers)
        {
            OrderStatusRequest orderStatusRequest = new OrderStatusRequest
            {
                PurchaseOrderNumber = purchaseOrderNumbers
            };

            return this.Post<OrderStatusResponse>(RelativeUrls.FetchOrderStatus, orderStatusRequest).OrderStatuses;
        }

        /// <summary>
        /// Fetches the static export.
        /// </summary>
        /// <param name="type">The type.</param>
        public HttpResponseMessage FetchStaticExport(string type)
        {
            // The raw response is returned without any status check, and the caller owns it and
            // must dispose it.
            var response = this.client.PostAsync(this.RelativeUrls.FetchStaticExport, this.ConvertJson(new StaticEcommerceExportRequest { Type = type })).Result;
            return response;
        }

        /// <summary>
        /// Fetches the serialized stone export.
        /// </summary>
        /// <param name="type">The type.</param>
        public HttpResponseMessage FetchSerializedStoneExport(string type)
        {
            var response = this.client.PostAsync(this.RelativeUrls.FetchSerializedStoneExport, this.ConvertJson(new StaticEcommerceExportRequest { Type = type })).Result;
            return response;
        }

        /// <summary>
        /// Fetches the custom export.
        /// </summary>
        /// <param name="id">The identifier.</param>
        public HttpResponseMessage FetchCustomExport(int id)
        {
            var response = this.client.PostAsync(this.RelativeUrls.FetchCustomExport, this.ConvertJson(new CustomEcommerceExportRequest { Id = id })).Result;
            return response;
        }

        /// <summary>
        /// Fetches if Web API is available
        /// </summary>
        public bool Available()
        {
            // Any failure, including a timeout or a DNS error, counts as unavailable. This call
            // can block for the full 20 minute timeout.
            try
            {
                var getAvailable = this.client.GetAsync(this.RelativeUrls.GetAvailable);
                return getAvailable.Result.StatusCode == System.Net.HttpStatusCode.OK;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Releases all resource used by the <see cref="Belronix.Web.API.v2.Models.BelronixAPIClient" /> object.
        /// </summary>
        /// <remarks>Call <see cref="Dispose" /> when you are finished using the
        /// <see cref="Belronix.Web.API.v2.Models.BelronixAPIClient" />. The <see cref="Dispose" />
        /// method leaves the <see cref="Belronix.Web.API.v2.Models.BelronixAPIClient" /> in an
        /// unusable state. After calling <see cref="Dispose" />, you must
        /// release all references to the <see cref="Belronix.Web.API.v2.Models.BelronixAPIClient" />
        /// so the garbage collector can reclaim the memory that the
        /// <see cref="Belronix.Web.API.v2.Models.BelronixAPIClient" /> was occupying.</remarks>
        public void Dispose()
        {
            // The Lazy queue shares this HttpClient, so unread Lazy values fail after disposal.
            this.client.Dispose();
        }
    }
}
