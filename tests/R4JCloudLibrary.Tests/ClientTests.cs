/*
 * Exercises TreeApi with no service behind it, by pointing it at a loopback port that was just
 * freed, so any request that actually goes out fails to connect. A 400 from that client can
 * therefore only come from an argument check made before sending. ErrorCode 0 marks a request that
 * went out and got no HTTP status. The last two tests cover the ExceptionFactory property and how
 * constructor settings combine with GlobalConfiguration.Instance, which is static shared state, so
 * that test restores it in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using R4JCloudLibrary.OpenAPITools.Api;
using R4JCloudLibrary.OpenAPITools.Client;
using R4JCloudLibrary.OpenAPITools.Model;
using Xunit;

namespace R4JCloudLibrary.Tests
{
    /// <summary>
    /// TreeApi's configuration and error handling, with no service behind it.
    /// </summary>
    public class ClientTests
    {
        // A loopback address whose port was just freed, so nothing listens there.
        private static string FreedLoopbackAddress()
        {
            // Port 0 makes the system pick a free port, which LocalEndpoint reports after Start.
            // Stop then releases it, so a connection there is refused.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return "http://127.0.0.1:" + port;
        }

        [Fact]
        public async Task RequiredParameterLeftNullThrows400BeforeAnyRequest()
        {
            // A request that went out would end in ErrorCode 0 here, as nothing listens.
            var api = new TreeApi(FreedLoopbackAddress());

            // The synchronous and async variants are both checked; the message names the null
            // parameter in single quotes.
            var e = Assert.Throws<ApiException>(() => api.AddExistingIssueToTree1(null, new UpdateRequestDto()));
            Assert.Equal(400, e.ErrorCode);
            Assert.Contains("'projectKey'", e.Message);
            e = await Assert.ThrowsAsync<ApiException>(() => api.GetTreeStructureByIdAsync("TO", null, 50));
            Assert.Equal(400, e.ErrorCode);
            Assert.Contains("'idOrJiraIssueKey'", e.Message);
            e = await Assert.ThrowsAsync<ApiException>(() => api.MoveItemsAsync("TO", null));
            Assert.Contains("'updateRequestDto'", e.Message);
            e = Assert.Throws<ApiException>(() => api.RemoveItems("TO", null));
            Assert.Contains("'idOrJiraIssueKey'", e.Message);
            e = Assert.Throws<ApiException>(() => api.SearchItems(null));
            Assert.Contains("'searchRequestDto'", e.Message);
        }

        [Fact]
        public async Task UnreachableServiceEndsInErrorCodeZeroUnlessTheFactoryIsRemoved()
        {
            var api = new TreeApi(FreedLoopbackAddress());

            // With the default factory, a request that got no status still throws, with ErrorCode
            // 0 and a message prefixed by the method name.
            var e = Assert.Throws<ApiException>(() => api.RemoveItems("TO", "TO-38"));
            Assert.Equal(0, e.ErrorCode);
            Assert.StartsWith("Error calling RemoveItems: ", e.Message);
            e = await Assert.ThrowsAsync<ApiException>(() => api.SearchItemsAsync(new SearchRequestDto()));
            Assert.Equal(0, e.ErrorCode);

            // Once the factory is null, nothing throws, so the WithHttpInfo call returns the
            // failed response, whose status is 0 and whose ErrorText holds the failure.
            api.ExceptionFactory = null;
            var response = api.GetTreeStructureByIdWithHttpInfo("TO", "root", 50);
            Assert.Equal(0, (int)response.StatusCode);
            Assert.False(string.IsNullOrEmpty(response.ErrorText));
        }

        [Fact]
        public void MulticastExceptionFactoryIsRefusedWhenRead()
        {
            var api = new TreeApi("http://127.0.0.1");
            // The + operator combines two delegates into one with two targets; the test expects
            // only the getter to refuse it.
            api.ExceptionFactory = Configuration.DefaultExceptionFactory + ((name, response) => null);

            Assert.Throws<InvalidOperationException>(() => api.ExceptionFactory);
        }

        [Fact]
        public void ConstructorsLayerTheirSettingsOverTheGlobalConfiguration()
        {
            // The base path passed to the constructor comes back unchanged, port and path
            // included.
            Assert.Equal("http://tree.test:8080/base", new TreeApi("http://tree.test:8080/base").GetBasePath());

            var global = GlobalConfiguration.Instance;
            try
            {
                GlobalConfiguration.Instance = new Configuration
                {
                    BasePath = "http://global.test",
                    DefaultHeaders = { ["X-Team"] = "global", ["X-Trace"] = "on" }
                };
                Assert.Equal("http://global.test", new TreeApi().GetBasePath());

                var api = new TreeApi(new Configuration { BasePath = "http://own.test", DefaultHeaders = { ["X-Team"] = "own" } });
                Assert.Equal("http://own.test", api.GetBasePath());
                // On a shared key the instance's own header wins, and global headers it lacks are
                // added. Because the whole dictionary is compared, no other headers may be
                // present.
                Assert.Equal(new Dictionary<string, string> { ["X-Team"] = "own", ["X-Trace"] = "on" }, api.Configuration.DefaultHeaders);
            }
            finally
            {
                GlobalConfiguration.Instance = global;
            }
        }
    }
}
