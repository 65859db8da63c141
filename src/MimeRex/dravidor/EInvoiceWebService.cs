/*
 * Wraps a WCF client for the e-invoice integration service so that each call carries a bearer
 * token in its HTTP Authorization header. SetToken stores the header in an
 * HttpRequestMessageProperty and attaches it to an OperationContext over the client's channel.
 * Each service method then opens an OperationContextScope on that context, so the header goes out
 * with the request, and forwards to the matching client operation. SetToken therefore has to run
 * before the first call. Failures are turned into a null return in every method except
 * SendInvoices, which logs and rethrows.
 */
using MelroNo;
using MelroNo.IntecrationInvoice;
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
namespace MimeRex.dravidor
{
    public class EInvoiceWebService
    {
        /// <summary>
        /// The client reads its endpoint configuration under the name EInvoice.
        /// </summary>
        IntegrationInvoiceServiceClient client = new IntegrationInvoiceServiceClient("EInvoice");
        HttpRequestMessageProperty httpRequestProperty = new HttpRequestMessageProperty();
        /// <summary>
        /// Until SetToken runs, this context wraps the channel of a second, separate client
        /// instance and has no Authorization header attached.
        /// </summary>
        OperationContext context = new OperationContext(new IntegrationInvoiceServiceClient("EInvoice").InnerChannel);
        /// <summary>
        /// Overwrites the header value, so calling again with a new token switches all later
        /// requests to it; the context is rebuilt on client's own channel so the scopes below apply
        /// to the client that actually sends.
        /// </summary>
        public void SetToken(string token)
        {
            httpRequestProperty.Headers[System.Net.HttpRequestHeader.Authorization] = "Bearer " + token;
            context = new OperationContext(client.InnerChannel);
            context.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = httpRequestProperty;
        }
        /// <summary>
        /// Pattern shared by the methods below: any exception, whether a service fault or a
        /// transport error, becomes null, so a null result means either that the call threw or that
        /// the service returned null.
        /// </summary>
        public StatusModelOfEInvoiceHeaderInfoResponse HeaderInfo()
        {
            try
            {
                using (new OperationContextScope(context))
                {
                    return client.HeaderInfo();
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
        public StatusModelOfCustomerQuestioningResponse CustomerQuestioning(string vknTckn)
        {
            try
            {
                using (new OperationContextScope(context))
                {
                    // The second argument is always true here; callers supply only the tax number.
                    return client.CustomerQuestioning(vknTckn, true);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
        public StatusModelOfListOfEnvelopeQuestioningResponse EnvelopeQuestioning(string[] envelopeIds)
        {
            try
            {
                using (new OperationContextScope(context))
                {
                    return client.EnvelopeQuestioning(envelopeIds);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
        public StatusModelOfListOfEnvelopeResponse InBoxEnvelopes(InBoxEnvelopeListRequest request)
        {
            try
            {
                using (new OperationContextScope(context))
                {
                    return client.InBoxEnvelopes(request);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
        public StatusModelOfListOfEnvelopeQuestioningResponse LastEnvepoeQue(EnvelopeQueueResponsesRequest request)
        {
            try
            {
                using (new OperationContextScope(context))
                {
                    // Sends only request.RequestId to the envelope-questioning operation, so the
                    // result has the same type as EnvelopeQuestioning's.
                    return client.EnvelopeQuestioning(request.RequestId);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
        public StatusModelOfListOfEnvelopeQueueResResponse LastResponse(EnvelopeQueueResponsesRequest request)
        {
            try
            {
                using (new OperationContextScope(context))
                {
                    return client.EnvelopeQueueLastResponse(request);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
        public StatusModelOfListOfEnvelopeAppResResponse AppEnvepoeQue(EnvelopeApplicationResponsesRequest request)
        {
            try
            {
                using (new OperationContextScope(context))
                {
                    return client.EnvelopeApplicationResponses(request);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
        public StatusModelOfListOfInvoiceResponse InBoxInvoices(InBoxInvoiceListRequest request)
        {
            try
            {
                using (new OperationContextScope(context))
                {
                    return client.InBoxInvoices(request);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
        public StatusModelOfListOfEnvelopeResponse SendBoxEnvelopes(SendBoxEnvelopeListRequest request)
        {
            try
            {
                using (new OperationContextScope(context))
                {
                    return client.SendBoxEnvelopes(request);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
        public StatusModelOfListOfInvoiceResponse SendBoxInvoices(SendBoxInvoiceListRequest request)
        {
            try
            {
                using (new OperationContextScope(context))
                {
                    return client.SendBoxInvoices(request);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
        public StatusModelOfListOfInvoiceViewResponse DownloadInvoice(InvoiceViewRequest request)
        {
            try
            {
                using (new OperationContextScope(context))
                {
                    return client.DownloadInvoice(request);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Unlike the others, failures propagate: the message is written to the console followed by
        /// the text FaultException, whatever the exception type, and the bare throw rethrows the
        /// original exception with its stack trace.
        /// </summary>
        public StatusModelOfSendInvoiceResponse SendInvoices(SendInvoiceRequest request)
        {
            try
            {
                using (new OperationContextScope(context))
                {
                    return client.SendInvoices(request);
                }
            }
            catch (Exception xs)
            {
                Console.WriteLine(xs.Message + "FaultException");
                throw;
            }
        }

        public StatusModelOfSendInvoiceResponse SendDocumentResponse(SendDocumentResponseRequest request)
        {
            try
            {
                using (new OperationContextScope(context))
                {
                    return client.SendDocumentResponse(request);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
