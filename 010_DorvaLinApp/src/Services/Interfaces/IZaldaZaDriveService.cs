/*
 * Declares an external freight document provider. It takes credentials, preloads documents, shows
 * them as PDF, adds observations and signs them. Results are delivered through a success handler
 * and an error handler, which are added and removed as a pair.
 */
using System.Collections.Generic;

namespace DorvaLin.App.Services.Interfaces
{
    public interface IZaldaZaDriveService
    {
        string ExternalProviderName { get; }
        void SetCredentials(string username, string password);
        void SignFreight(string DocumentId, string transfertType, string driverName, string approvalType, string signatoryName);
        /// <summary>
        /// This overload signs a list of document ids in one call and takes the same transfer,
        /// driver, approval and signatory arguments as the single-id form.
        /// </summary>
        void SignFreight(List<string> DocumentId, string transfertType, string driverName, string approvalType, string signatoryName);
        void PreloadFreightDocuments(string DocumentId);
        void ShowDocumentPdf(string DocumentId);
        void AddObservation(string DocumentId, string observ);
        void SignFreightIntent(string DocumentId);
        void AddEventHandlers(EventHandler evthdl, EventHandler evthdlErr);
        void RemoveEventHandlers(EventHandler evthdl, EventHandler evthdlErr);
    }
}
