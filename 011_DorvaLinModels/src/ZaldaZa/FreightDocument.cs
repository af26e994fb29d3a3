/*
 * Represents one freight document as a tree of plain settable properties. The tree covers its
 * parties and places, goods and goods totals, approvals, comments, attachments, references,
 * events, temperatures, cleaning data and settings. Nothing here computes or checks a value, so
 * each member holds whatever its setter was given. Several values also appear in nested objects,
 * such as allowRtiAddition, availableSigningMethods and signingInspections inside Configuration,
 * and the mileage figures inside DistanceDriven. The class keeps no link between those copies.
 */
using System;
using System.Collections.Generic;

namespace DorvaLin.Models.ZaldaZa
{
    public class FreightDocument
    {
        /// <summary>
        /// The agreed dates are typed object, while the agreed date-times beside them are
        /// non-nullable DateTime, so the two forms can hold unrelated values.
        /// </summary>
        public object agreedDateOfDelivery { get; set; }
        public object agreedDateOfTakingOver { get; set; }
        public DateTime agreedDateTimeOfDelivery { get; set; }
        public DateTime agreedDateTimeOfTakingOver { get; set; }
        public bool allowRtiAddition { get; set; }
        public List<Approval> approvals { get; set; }
        public string importance { get; set; }
        public List<Attachment> attachments { get; set; }
        public string authorityReference { get; set; }
        public AvailableSigningMethods availableSigningMethods { get; set; }
        public Carrier carrier { get; set; }
        public string carrierCode { get; set; }
        public Client client { get; set; }
        public DateTime collectionCarrierArrival { get; set; }
        public DateTime collectionCarrierDeparture { get; set; }
        public CollectionMission collectionMission { get; set; }
        public CollectionSecrets collectionSecrets { get; set; }
        public List<Comment> comments { get; set; }
        public Configuration configuration { get; set; }
        public Consignee consignee { get; set; }
        public Consignor consignor { get; set; }
        public List<Container> containers { get; set; }
        /// <summary>
        /// deliveryCarrierArrival is a DateTime that reads as DateTime.MinValue when unset, while
        /// deliveryCarrierDeparture and deliveryDate are object-typed and can be null.
        /// </summary>
        public DateTime deliveryCarrierArrival { get; set; }
        public object deliveryCarrierDeparture { get; set; }
        public object deliveryDate { get; set; }
        public DeliveryMission deliveryMission { get; set; }
        public DeliverySecrets deliverySecrets { get; set; }
        /// <summary>
        /// These four mileage members are object-typed, whereas DistanceDriven holds the same
        /// figures as doubles and a string, and nothing here keeps the two in step.
        /// </summary>
        public object mileageAtDeparture { get; set; }
        public object mileageAtArrival { get; set; }
        public object traversedDistance { get; set; }
        public object mileageUnit { get; set; }
        public string establishedCountry { get; set; }
        /// <summary>
        /// establishedDate is a string, not a DateTime, so no date parsing happens on this member.
        /// </summary>
        public string establishedDate { get; set; }
        public string establishedPlace { get; set; }
        public DateTime estimatedDateTimeOfDelivery { get; set; }
        public DateTime estimatedDateTimeOfTakingOver { get; set; }
        public string freightDocumentId { get; set; }
        public HandlingInstructions handlingInstructions { get; set; }
        public DateTime lastModifiedDateTime { get; set; }
        public object logoObjectStoreUrl { get; set; }
        public string orderNumber { get; set; }
        public List<OwnDelegate> ownDelegates { get; set; }
        public List<OwnPermission> ownPermissions { get; set; }
        public string paymentForCarriage { get; set; }
        public string pdfTemplateType { get; set; }
        public PlaceOfDelivery placeOfDelivery { get; set; }
        public PlaceOfTakingOver placeOfTakingOver { get; set; }
        public RecordedLocations recordedLocations { get; set; }
        public List<Reference> references { get; set; }
        /// <summary>
        /// reimbursementAmount is a non-nullable double paired with a separate currency string, so
        /// an unset amount reads as 0.
        /// </summary>
        public double reimbursementAmount { get; set; }
        public string reimbursementCurrency { get; set; }
        public string senderInstructions { get; set; }
        public string carrierToDriverInstructions { get; set; }
        public SigningInspections signingInspections { get; set; }
        public string specialAgreements { get; set; }
        public string status { get; set; }
        public List<StructuredGood> structuredGoods { get; set; }
        /// <summary>
        /// structuredGoodsInfo holds its totals as stored values, and they are not summed here from
        /// structuredGoods.
        /// </summary>
        public StructuredGoodsInfo structuredGoodsInfo { get; set; }
        public Submitter submitter { get; set; }
        public List<SubsequentCarrier> subsequentCarriers { get; set; }
        public string zaldaZaNumber { get; set; }
        public string transportConditions { get; set; }
        public string type { get; set; }
        /// <summary>
        /// Changes made to the note; their fields are not read.
        /// </summary>
        public List<Update> updates { get; set; }
        public string viewPdfUrl { get; set; }
        public List<string> carrierAccessCodes { get; set; }
        public string externalIdentifier { get; set; }
        public string incoterms { get; set; }
        public string transportReference { get; set; }
        public List<Event> events { get; set; }
        public ControlledTemperatures controlledTemperatures { get; set; }
        /// <summary>
        /// Each subscription pairs an identifier with a callback URL string.
        /// </summary>
        public List<Subscription> subscriptions { get; set; }
        public Cleaning cleaning { get; set; }
    }
}
