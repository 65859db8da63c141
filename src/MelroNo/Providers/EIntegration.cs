/*
 * Wraps the despatch integration web service so that each call carries a bearer token, and runs
 * the job that pulls purchase invoices from one or all of the integration providers.
 * DespactWebService keeps one service client and one operation context. SetToken attaches the
 * Authorization header to that context, and every wrapper method opens a scope on it before
 * calling the client and returns null on any exception. GetIntegration's date-range RunJob reads
 * the multi-integration flag and either calls the provider chosen by its argument or walks the
 * providers by index, joining their messages.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Windows.Forms;
using Mono.Options;
using MelroNo;
using Entity = MelroNo.Entity;
using DbLayer = MelroNo.Provider;
using MelroNo.IntegrationDespatch;
using MelroNo.DataSources.DALTETECDataSetTableAdapters;
using MelroNo.Providers;
using System.Net.Http;
using System.Net;
using IdentityModel;
using IdentityModel.Client;
using System.Data.SqlClient;
using TelraDex.Providers;
using MelroNo.EDM;
using MelroNo.Servicess;
using BienService;

namespace MelroNo.Providers
{
    public class DespactWebService
    {

        /// <summary>
        /// Client built from the "Despatch" endpoint configuration; every wrapper calls through
        /// this instance.
        /// </summary>
        private IntegrationDespatchServiceClient client = new IntegrationDespatchServiceClient("Despatch");
        public DespactWebService()
        {
        }
        /// <summary>
        /// Holds the outgoing HTTP headers. SetToken writes the Authorization value here and
        /// attaches this object to the context.
        /// </summary>
        private HttpRequestMessageProperty httpRequestProperty = new HttpRequestMessageProperty();
        /// <summary>
        /// The initial context is built on a separate client's channel and has no header attached.
        /// SetToken replaces it, so SetToken must run before the wrappers for their calls to carry
        /// the token.
        /// </summary>
        private OperationContext context = new OperationContext(new IntegrationDespatchServiceClient("Despatch").InnerChannel);


        /// <summary>
        /// Sets the header to "Bearer " followed by the token and rebuilds the context on this
        /// instance's client channel. A later call overwrites the header value on the same property
        /// object.
        /// </summary>
        public void SetToken(string token)
        {
            httpRequestProperty.Headers[HttpRequestHeader.Authorization] = "Bearer " + token;

            context = new OperationContext(client.InnerChannel);
            context.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = httpRequestProperty;

        }
        public StatusModelOfDespatchHeaderInfoResponse HeaderInfo()
        {
            try
            {
                // The scope makes this context current for the call, so its outgoing HTTP
                // property, and with it the Authorization header, goes with the request.
                using (var opContextscope = new OperationContextScope(context))
                {
                    return client.HeaderInfo();
                }
            }
            catch (Exception ex)
            {
                // Any exception is swallowed and reported only as null. Callers must check for
                // null, and the exception itself is not passed on.
                return null;
            }
        }
        public StatusModelOfCustomerQuestioningResponse CustomerQuestioning(string vknTckn)
        {
            try
            {
                using (var opContextscope = new OperationContextScope(context))
                {
                    // Passes true as the second argument on every call; GetCustomerDespatch below
                    // sends the same request.
                    return client.CustomerQuestioning(vknTckn, true); ;
                }
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public StatusModelOfListOfEnvelopeQuestioningResponse EnvelopeQuestioning(string[] envelopeIds)
        {
            try
            {
                using (var opContextscope = new OperationContextScope(context))
                {
                    // The same scope-and-null pattern as in HeaderInfo applies to this wrapper and
                    // every one below it.
                    return client.EnvelopeQuestioning(envelopeIds);
                }
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public StatusModelOfListOfEnvelopeQueueResResponse EnvelopeLastResponse(EnvelopeQueueResponsesRequest queueResponsesRequest)
        {
            try
            {
                using (var opContextscope = new OperationContextScope(context))
                {
                    // Calls the service's EnvelopeQueueLastResponse operation.
                    return client.EnvelopeQueueLastResponse(queueResponsesRequest);
                }
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public StatusModelOfCustomerQuestioningResponse GetCustomerDespatch(string reciverIdentifier)
        {
            try
            {
                using (var opContextscope = new OperationContextScope(context))
                {
                    // Same call as CustomerQuestioning; only the parameter name differs.
                    return client.CustomerQuestioning(reciverIdentifier, true); ;
                }
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public StatusModelOfListOfEnvelopeResponse InBoxEnvelopes(InBoxEnvelopeListRequest request)
        {
            try
            {
                using (var opContextscope = new OperationContextScope(context))
                {
                    return client.InBoxReceiptEnvelopes(request); ;
                }
            }
            catch (Exception ex)
            {
                return null;
            }


        }
        public StatusModelOfSendDespatchResponse SendDespatchResponse(SendDespatchAdviceRequest request)
        {
            try
            {
                using (var opContextscope = new OperationContextScope(context))
                {
                    return client.SendDespatchAdvice(request); ;
                }
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public StatusModelOfListOfDespatchAdviceResponse InBoxDespatches(InBoxDespatchAdviceListRequest request)
        {
            try
            {
                using (var opContextscope = new OperationContextScope(context))
                {
                    return client.InBoxDespatches(request); ;
                }
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public StatusModelOfListOfDespatchViewResponse DownloadDespatches(DespatchViewRequest request)
        {
            try
            {
                using (var opContextscope = new OperationContextScope(context))
                {
                    return client.DownloadDespatches(request); ;
                }
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public StatusModelOfSendReceiptResponse SendReceiptAdvice(SendReceiptAdviceRequest request)
        {
            try
            {
                using (var opContextscope = new OperationContextScope(context))
                {
                    return client.SendReceiptAdvice(request); ;
                }
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public StatusModelOfListOfReceiptViewResponse DownloadReceipts(ReceiptViewRequest request)
        {
            try
            {
                using (var opContextscope = new OperationContextScope(context))
                {
                    return client.DownloadReceipts(request); ;
                }
            }
            catch (Exception ex)
            {
                return null;
            }
        }
    }
    /// <summary>
    /// Purchase-invoice job. Only the date-range overload does any work; the other two return an
    /// empty string.
    /// </summary>
    public class GetIntegration : IJob
    {
        public string RunJob(string ConnectionString, string IslemNo, int _integrationType)
        {
            return string.Empty;
        }

        public string RunJob(string ConnectionString, string IslemNo, int _integrationType, string _taxNumber)
        {
            return string.Empty;
        }

        /// <summary>
        /// Opens a connection only to read the multi-integration flag; each provider receives the
        /// connection string itself. In single mode the provider comes from _integrationType and
        /// its message is returned. A value that matches no case returns an empty string.
        /// </summary>
        public string RunJob(string ConnectionString, string IslemNo, int _integrationType, DateTime BaslangicTarih, DateTime BitisTarih)
        {
            IntegrationType integrationType = IntegrationType.DRAVIDOR;
            string message = string.Empty;
            using (SqlConnection conn = new SqlConnection(ConnectionString))
            {
                conn.Open();
                bool IsMultiIntegration = DALTETECDal.GetMultiIntegration(conn).data;

                if (!IsMultiIntegration)
                {
                    switch ((IntegrationType)_integrationType)
                    {
                        case IntegrationType.DRAVIDOR:
                            PublicInvoice publicInvoice = new PublicInvoice();
                            message = publicInvoice.GetBuyingInvoice(ConnectionString, BaslangicTarih, BitisTarih);
                            break;
                        case IntegrationType.EDM:
                            EInvoiceArchiveService eInvoiceArchiveService = new EInvoiceArchiveService();
                            // EDM returns a wrapper whose data field holds the message. MySoft's
                            // call is read through Result before its data is taken.
                            message = eInvoiceArchiveService.GetBuyingInvoice(ConnectionString, BaslangicTarih, BitisTarih).data;
                            break;
                        case IntegrationType.MySoft:
                            EInvoiceMySoftService eInvoiceMySoftService = new EInvoiceMySoftService();
                            message = eInvoiceMySoftService.GetBuyingInvoice(ConnectionString, BaslangicTarih, BitisTarih).Result.data;
                            break;
                        case IntegrationType.Bien:
                            BienPublicInvoice bienPublicInvoice = new BienPublicInvoice();
                            message = bienPublicInvoice.GetBuyingInvoice(ConnectionString, BaslangicTarih, BitisTarih);
                            break;
                    }
                }
                else
                {
                    // Multi mode casts each index from 0 through 3 to IntegrationType and runs the
                    // matching provider, appending each message with no separator. An index that
                    // matches no case adds nothing.
                    for (int i = 0; i < 4; i++)
                    {
                        switch ((IntegrationType)i)
                        {
                            case IntegrationType.DRAVIDOR:
                                PublicInvoice publicInvoice = new PublicInvoice();

                                message += publicInvoice.GetBuyingInvoice(ConnectionString, BaslangicTarih, BitisTarih);
                                break;
                            case IntegrationType.EDM:
                                EInvoiceArchiveService eInvoiceArchiveService = new EInvoiceArchiveService();

                                message += eInvoiceArchiveService.GetBuyingInvoice(ConnectionString, BaslangicTarih, BitisTarih).data;
                                break;
                            case IntegrationType.MySoft:
                                EInvoiceMySoftService eInvoiceMySoftService = new EInvoiceMySoftService();

                                message += eInvoiceMySoftService.GetBuyingInvoice(ConnectionString, BaslangicTarih, BitisTarih).Result.data;
                                break;
                            case IntegrationType.Bien:
                                BienPublicInvoice bienPublicInvoice = new BienPublicInvoice();

                                message += bienPublicInvoice.GetBuyingInvoice(ConnectionString, BaslangicTarih, BitisTarih);
                                break;
                        }
                    }
                }
                return message;
            }
        }
    }
}
