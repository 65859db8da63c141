/*
 * Wraps a WCF credit note service client so each call carries a bearer token header. SetToken puts
 * the header on a shared HTTP request property and binds a new operation context to the client's
 * channel. Each operation enters that context in a scope and forwards to the matching client
 * method. SetToken must run first for requests to carry the token, and every wrapper returns null
 * rather than throwing.
 */
using MelroNo.IntegrationCreditNoteService;
using System;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace MelroNo.Servicess
{
    public class CreditNoteWebService
    {
        /// <summary>
        /// "CreditNote" is the endpoint configuration name the generated client reads from the
        /// application config.
        /// </summary>
        IntegrationCreditNoteServiceClient client = new IntegrationCreditNoteServiceClient("CreditNote");
        HttpRequestMessageProperty httpRequestProperty = new HttpRequestMessageProperty();
        /// <summary>
        /// Until SetToken runs, the wrappers enter this context, which carries no Authorization
        /// header.
        /// </summary>
        OperationContext context = new OperationContext(new IntegrationCreditNoteServiceClient("CreditNote").InnerChannel);

         public void SetToken(string token)
        {
          
            // A later call overwrites the header on the same property object, so the newest token
            // wins.
            httpRequestProperty.Headers[HttpRequestHeader.Authorization] = "Bearer " + token;
            // The context is rebuilt on the client's own channel so the header reaches messages
            // this client sends.
            context = new OperationContext(client.InnerChannel);
            context.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = httpRequestProperty;
        }

        public StatusModelOfCreditNoteHeaderInfoResponse HeaderInfo()
        {
            try
            {
                // The scope makes the context current only for this call, attaching its outgoing
                // HTTP properties to the request, and restores the previous context on dispose.
                using (new OperationContextScope(context))
                {
                    return client.HeaderInfo();
                }
            }
            catch (Exception ex)
            {
                // Any exception, including service faults and timeouts, becomes null, so callers
                // must null-check the result.
                return null;
            }
        }
        public StatusModelOfListOfCreditNoteQueueResResponse EnvelopeLastResponse(CreditNoteQueueResponseRequest queueResponsesRequest)
        {
            try
            {
                using (new OperationContextScope(context))
                {
                    return client.CreditNoteQueueLastResponse(queueResponsesRequest);
                }
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public StatusModelOfListOfCreditNoteResponse GetCustomerDespatch(CreditNoteListRequest request)
        {
            try
            {
                using (new OperationContextScope(context))
                {
                    return client.GetListCreditNotes(request);
                }
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public StatusModelOfCreditNoteProcessResponse SendDespatchResponse(SendCreditNoteRequest request)
        {
            try
            {
                using (new OperationContextScope(context))
                {
                    return client.SendCreditNote(request);
                }
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public StatusModelOfListOfInvoiceViewResponse DownloadDespatches(CreditNoteViewRequest request)
        {
            try
            {
                using (new OperationContextScope(context))
                {
                    return client.DownloadCreditNotes(request);
                }
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public StatusModelOfListOfCreditNoteProcessResponse SendEmailCreditNote(SendMailRequest[] request)
        {
            try
            {
                using (new OperationContextScope(context))
                {
                    return client.SendMailCreditNotes(request);
                }
            }
            catch (Exception ex)
            {
                return null;
            }
        }

    }
}
