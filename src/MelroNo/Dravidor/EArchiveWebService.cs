/*
 * Wraps a WCF e-archive service client so that each operation runs inside an OperationContextScope
 * built on one shared context. Once SetToken has been called, that context carries an HTTP
 * Authorization header. SetToken writes the Bearer value into a single HttpRequestMessageProperty
 * and rebuilds the context on the client's own channel, and every later call reuses that context.
 * Callers therefore need to call SetToken before the service methods for the header to be sent.
 * Calling it again replaces the token for all subsequent calls. Each method passes its request to
 * one client operation and returns the reply unchanged.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using MelroNo.IntegrationEArchiveService;

namespace MelroNo.Dravidor
{
    /// <summary>
    /// Wrapper for the e-archive WCF client that adds a Bearer Authorization header to every call.
    /// Each method except SendEArchiveInvoice returns null on any exception, so callers cannot tell
    /// a failure from a null reply; SendEArchiveInvoice passes the exception on to its caller.
    /// </summary>
    public class EArchiveWebService
    {
        /// <summary>
        /// Created from the endpoint configuration named "EArchive"; every operation in this class
        /// goes through this one instance and its channel.
        /// </summary>
        private IntegrationEArchiveServiceClient client = new IntegrationEArchiveServiceClient("EArchive");

        /// <summary>
        /// Kept across SetToken calls: the Authorization value is overwritten in place, so only the
        /// most recent token is held.
        /// </summary>
        private HttpRequestMessageProperty httpRequestProperty = new HttpRequestMessageProperty();

        /// <summary>
        /// Built on the channel of a separate client instance rather than on client, and it holds
        /// no outgoing HTTP property until SetToken replaces it.
        /// </summary>
        private OperationContext context = new OperationContext(new IntegrationEArchiveServiceClient("EArchive").InnerChannel);

        public void SetToken(string token)
        {
            // Assigning through the header indexer sets or replaces the value, so a second call
            // with a new token still leaves exactly one Authorization header, for example "Bearer
            // abc".
            httpRequestProperty.Headers[System.Net.HttpRequestHeader.Authorization] = "Bearer " + token;

            // Binding to client.InnerChannel makes the scope opened in each method apply to the
            // channel that the calls actually use.
            context = new OperationContext(client.InnerChannel);
            // Stored under the standard property name, these headers are added by the HTTP
            // transport to each request sent while a scope on this context is current.
            context.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = httpRequestProperty;
        }

        public StatusModelOfEArchiveHeaderInfoResponse HeaderInfo()
        {
            StatusModelOfEArchiveHeaderInfoResponse statusModelOfEArchiveHeaderInfoResponse;
            try
            {
                // The scope makes context current for calls on this thread and restores the
                // previous context when disposed.
                using (new OperationContextScope(context))
                {
                    // The reply is captured inside the scope and returned only after the scope has
                    // been disposed.
                    statusModelOfEArchiveHeaderInfoResponse = client.HeaderInfo();
                }

                return statusModelOfEArchiveHeaderInfoResponse;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public StatusModelOfListOfArchiveUser GibEArchiveUserListByUserType(EArchiveUserType request)
        {
            try
            {
                using (new OperationContextScope(context))
                {
                    return client.GibEArchiveUserListByUserType(request);
                }
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public StatusModelOfListOfEArchiveInvoiceResponse GetListEArchiveInvoices(EArchiveInvoiceListRequest request)
        {
            try
            {
                using (new OperationContextScope(context))
                {
                    return client.GetListEArchiveInvoices(request);
                }
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public StatusModelOfListOfEArchiveInvoiceQueueResResponse AppEnvepoeQue(EArchiveInvoiceQueueResponsesRequest request)
        {
            try
            {
                using (new OperationContextScope(context))
                {
                    // Invokes the service's EArchiveInvoiceQueueLastResponse operation, whose name
                    // differs from this wrapper's name.
                    return client.EArchiveInvoiceQueueLastResponse(request);
                }
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public StatusModelOfEArchiveInvoiceProcessResponse CancelEArchiveInvoice(EArchiveInvoiceByUuidRequest request)
        {
            try
            {
                using (new OperationContextScope(context))
                {
                    return client.CancelEArchiveInvoice(request);
                }
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public StatusModelOfEArchiveInvoiceProcessResponse CreateEArchiveReport(ReportCreateRequest request)
        {
            try
            {
                using (new OperationContextScope(context))
                {
                    return client.CreateEArchiveReport(request);
                }
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public StatusModelOfListOfEArchiveInvoicesReportsResponse GetListEArchiveInvoicesRepots(EArchiveInvoiceReportListRequest request)
        {
            try
            {
                using (new OperationContextScope(context))
                {
                    return client.GetListEArchiveInvoicesReports(request);
                }
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public StatusModelOfEArchiveInvoiceProcessResponse SendEArchiveInvoice(SendEArchiveInvoiceRequest request)
        {
            // The using block still disposes the scope before any exception leaves this method.
            using (new OperationContextScope(context))
            {
                return client.SendEArchiveInvoice(request);
            }
        }
        public StatusModelOfListOfEArchiveInvoiceResponse SendBoxEnvelopes(EArchiveInvoiceListRequest request)
        {
            try
            {
                using (new OperationContextScope(context))
                {
                    // Issues the same GetListEArchiveInvoices operation as the method above, so
                    // what it returns depends only on the request contents.
                    return client.GetListEArchiveInvoices(request);
                }
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public StatusModelOfListOfInvoiceViewResponse DownloadInvoice(EArchiveInvoiceViewRequest request)
        {
            try
            {
                using (new OperationContextScope(context))
                {
                    return client.DownloadInvoice(request);
                }
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public StatusModelOfListOfEArchiveInvoiceProcessResponse SendMailInvoice(SendMailRequest[] request)
        {
            try
            {
                using (new OperationContextScope(context))
                {
                    // The whole request array goes to the service in a single call.
                    return client.SendMailInvoice(request);
                }
            }
            catch (Exception ex)
            {
                return null;
            }
        }
    }
}
