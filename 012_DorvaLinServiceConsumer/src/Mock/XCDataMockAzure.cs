/*
 * Produces fixed login, configuration and mission data in memory for a handful of hard-coded user
 * codes. GetConnectionResult matches the caller's user code against the list seeded in the
 * constructor and, on a match, attaches a user configuration built by the same private builders
 * that GetConfiguration uses. GetMissionWrap picks its data set from the user code passed to the
 * constructor, not from the login call, so the two can differ. Each order comes from getNewOrder
 * and is then expanded by createMissionsAndTripOfOrder into one trip plus a load and a delivery
 * mission, all appended to one shared MissionWrap. Each builder creates new objects on every call,
 * and mission dates are taken from DateTime.Now at call time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace DorvaLin.Service.Consumer.Mock
{
    using Consumer;
    using Models.Settings;
    using Models.Settings.Connections;
    using Models.Metiers.Wrappers;
    using Models.Metiers.Missions;
    using Models.Metiers.Referentiels;
    using Models.Metiers.Enums;
    using Models.Settings.Templates;
    using Models.Settings.Templates.Enums;

    /// <summary>
    /// Implements IXCDataMock entirely in memory. The instance holds only the seeded user list and
    /// the user code chosen at construction, so it can be reused for several calls.
    /// </summary>
    public class XCDataMockAzure: IXCDataMock
    {
        /// <summary>
        /// Built from the application base directory with backslash separators. Nothing in this
        /// class reads it.
        /// </summary>
        public string FilePath { get; set; } = $"{AppContext.BaseDirectory}\\App_Data\\Mocks\\AzureMock";
        
        /// <summary>
        /// Drives the switch in GetMissionWrap. It is compared exactly, so only the upper-case
        /// codes "AZ1" to "AZ3" select a data set.
        /// </summary>
        private string _selectedUser;
        /// <summary>
        /// Public and mutable. Entries added here after construction also become valid logins for
        /// GetConnectionResult.
        /// </summary>
        public List<User> UsernameList = new List<User>();
        /// <summary>
        /// Seeds six user codes. Only AZ1, AZ2 and AZ3 have their own mission data; AZ4, AZ5 and
        /// VMC can log in but get the default mission set.
        /// </summary>
        public XCDataMockAzure(string userId)
        {
            UsernameList.Add(new User { Code = "AZ1", Name = "Azure 1" });
            UsernameList.Add(new User { Code = "AZ2", Name = "Azure 2" });
            UsernameList.Add(new User { Code = "AZ3", Name = "Azure 3" });
            UsernameList.Add(new User { Code = "AZ4", Name = "Azure 4" });
            UsernameList.Add(new User { Code = "AZ5", Name = "Azure 5" });
            UsernameList.Add(new User { Code = "VMC", Name = "Azure VMC" });

            // Stored as given, without upper-casing, unlike the login lookup.
            _selectedUser = userId;
        }

        #region IxCData implementation
        /// <summary>
        /// Succeeds when the user code is in UsernameList. The match uses only the user code; the
        /// password and gateway code are not compared here.
        /// </summary>
        public ConnectionResult GetConnectionResult(ConnectionAuth connAuth)
        {
            var result = new ConnectionResult();
            // The input is upper-cased because the seeded codes are upper case, so "az2" finds
            // "AZ2". A null UserId would throw here, since ToUpper is called on it.
            var user = UsernameList.FirstOrDefault(u => u.Code == connAuth.UserId.ToUpper());

            if (user != null)
            {
                // The configuration object is created first and the matched User is set on it
                // afterwards. The user must come from the list, because getUserConfiguration does
                // not set it.
                result.userMenuWrap = getUserConfiguration(connAuth);
                result.userMenuWrap.User = user;
            }
            else
                result.ErrorCode = "Utilisateur ou mot de passe inconnu";
            // On failure, only ErrorCode is filled in and userMenuWrap is left as the constructor
            // of ConnectionResult set it.
            return result;
        }

        /// <summary>
        /// Returns the same pieces as the user configuration returned at login, except for the
        /// company block. Each call rebuilds every list.
        /// </summary>
        public Configuration GetConfiguration()
        {
            var conf = new Configuration();

            conf.Menus = getMenus();
            conf.Wrappings = getWrappings();
            conf.Events = getEventsList();
            conf.Templates = getTemplates();
            conf.DetailTemplates = getDetailTemplates();
            conf.Scenarios = getScenarios();
            conf.ScanConfiguration = getScanConfiguration();
            // Picture settings are repeated literally in getUserConfiguration. Both places must
            // change together to keep the two configurations alike.
            conf.PictureConfiguration = new PictureConfiguration { MaxSize = EImageScaleSize.Size_Small, ColorMode = EImageColorMode.Black_And_White };

            return conf;
        }

        /// <summary>
        /// Only packages the three values. The compId becomes the GatewayCode, which
        /// getUserConfiguration later copies into the company code.
        /// </summary>
        public ConnectionAuth GetConnectionAuth(string userId, string userPwd, string compId)
        {
            var connAuth = new ConnectionAuth();
            connAuth.GatewayCode = compId;
            connAuth.UserId = userId;
            connAuth.Password = userPwd;

            return connAuth;
        }

        /// <summary>
        /// All three lists start empty and are filled by the chosen case. Orders are appended after
        /// their trip and missions are generated, so Trips and Missions may also hold entries that
        /// belong to no order.
        /// </summary>
        public MissionWrap GetMissionWrap()
        {
            var res = new MissionWrap
            {
                Missions = new List<Mission>(),
                Orders = new List<TransportationOrder>(),
                Trips = new List<Trip>()
            };

            // An unknown code, including a lower-case one, takes the default branch. It yields one
            // trip and one mission but no orders.
            switch (_selectedUser)
            {
                // Two orders, each expanded into a trip and two missions, followed by one extra
                // trip carrying a single mission with no order. In total that is three trips, five
                // missions and two orders.
                case "AZ1":
                    #region AZ1
                    {
                        int iOrder = 998123;
                        string sOrder = "AZUSR01001";
                        string sRef = "RFZ1-12345";
                        string[] Client = { "AZCLI", "Client Azure" };
                        string[] Articles = { "BOX" };
                        string[] Expedition = { "AZ DOCK MediClass", "14 impasse Arnold|Porte C Deck O", "31170", "TOURNEFEUILLE" };
                        string[] Destination = { "AZ GEMO BLAGNAC", "145 allées Isodolf", "31700", "BLAGNAC" };
                        string Cdt = "RDV A PREVOIR";
                        // nbPal becomes the number of handling units of the order, not the pallet
                        // count of its articles, which getNewOrder fixes at 4. A zero nbHaz leaves
                        // the order without hazardous products.
                        int nbPal = 9, nbHaz = 0;
                        // Times are relative to now, so the load and delivery windows here run
                        // from one to two days ahead on every call.
                        var expStart = DateTime.Now.AddDays(1);
                        var expEnd = DateTime.Now.AddDays(2);
                        var destStart = DateTime.Now.AddDays(1);
                        var destEnd = DateTime.Now.AddDays(2);

                        // Expedition and Destination are four-element arrays: name, address lines
                        // joined with '|', zip code and town. getNewOrder reads them by index, so
                        // shorter arrays would throw.
                        var currOrder = getNewOrder(iOrder, sOrder, sRef, Client, Articles, Expedition, Destination, Cdt, nbPal, expStart, expEnd, destStart, destEnd, nbHaz);

                        // Must run after getNewOrder, because it reads the order's first load and
                        // first delivery. Order id 998123 gives missions 999123 and 999124 and
                        // trip 1008123.
                        createMissionsAndTripOfOrder(currOrder, res);

                        res.Orders.Add(currOrder);

                        int iOrder2 = 999124;
                        string sOrder2 = "AZUSR01002";
                        string sRef2 = "RFZ1-456789";
                        string[] Client2 = { "CLAKA", "Client Fennolix" };
                        string[] Articles2 = { "BOX", "ACIE" };
                        string[] Expedition2 = { "AZ TRS Muret", "3 rue des chandeliers|BP 3029", "31200", "MURET" };
                        string[] Destination2 = { "AZ LIDL BLAGNAC", "49 chemins des cerisiers|CEDEX 12", "31700", "BLAGNAC" };
                        string Cdt2 = "PRENDRE DES SANGLES";
                        int nbPal2 = 2, nbHaz2 = 2;
                        var expStart2 = DateTime.Now.AddDays(4);
                        var expEnd2 = DateTime.Now.AddDays(4).AddHours(2).AddMinutes(12);
                        var destStart2 = DateTime.Now.AddDays(5);
                        var destEnd2 = DateTime.Now.AddDays(5).AddHours(1).AddMinutes(4);

                        // Articles2 holds two codes, so the order gets two articles. A positive
                        // nbHaz2 turns on the hazardous block; the value 2 itself is not used as a
                        // count.
                        currOrder = getNewOrder(iOrder2, sOrder2, sRef2, Client2, Articles2, Expedition2, Destination2, Cdt2, nbPal2, expStart2, expEnd2, destStart2, destEnd2, nbHaz2);
                        // Its freight documents at the e-CMR provider: one still a draft, one issued.
                        currOrder.OrderStepPairs = new List<OrderStepPair>
                        {
                            new OrderStepPair { Id = 1, ExternalIdentifier = "ECMR-AZ-0001", ExternalStatus = "DRAFT" },
                            new OrderStepPair { Id = 2, ExternalIdentifier = "ECMR-AZ-0002", ExternalStatus = "ISSUED" },
                        };

                        createMissionsAndTripOfOrder(currOrder, res);

                        res.Orders.Add(currOrder);

                        // The trip is built by hand with no start or end address, unlike trips
                        // from createMissionsAndTripOfOrder.
                        var extraTrip = new Trip { Id = 9123456, DateStart = DateTime.Now.AddDays(1), DateEnd = DateTime.Now.AddDays(2), SyncDate = DateTime.Now };

                        res.Trips.Add(extraTrip);
                        // TransportOrderId 0 and a fixed OrderStepId tie this mission to no order
                        // in the wrap. The long address name exercises wrapping of address text on
                        // the display side.
                        res.Missions.Add(new Mission { Id = 900012, TripId = extraTrip.Id, OrderStepId = 2, TransportOrderId = 0, Type = EMissionType.CHG, DateStart = DateTime.Now.AddDays(2), DateEnd = DateTime.Now.AddDays(2).AddHours(1), SyncDate = DateTime.Now, Address = new FullAddress { AddressName = "VERY LONG ADDRESS TO SEE HOW THE WRAPPER BEHAVES IN THE HOPE IT'S WORKING FINE", Address = new List<string> { "49 chemins des cerisiers", "CEDEX 12" }, Zipcode = "31700", Town = "BLAGNAC" }, });
                    }
                    #endregion
                    break;
                // One order, so one trip and two missions. Order id 898123 gives missions 899123
                // and 899124 and trip 908123.
                case "AZ2":
                    #region AZ2
                    {
                        int iOrder3 = 898123;
                        string sOrder3 = "AZUSR02001";
                        string sRef3 = "RFZ2-00852";
                        string[] Client3 = { "AZRM", "Azure Trs" };
                        string[] Articles3 = { "BX" };
                        string[] Expedition3 = { "AZ Parc 02", "1 impasse 5|Porte Z", "69300", "LYON" };
                        string[] Destination3 = { "AZ Baie 02", "Avenue de Verdun", "69530", "BRIGNAIS" };
                        string Cdt3 = "RDV";
                        int nbPal3 = 4, nbHaz3 = 0;
                        var expStart3 = DateTime.Now.AddDays(1);
                        var expEnd3 = DateTime.Now.AddDays(2);
                        var destStart3 = DateTime.Now.AddDays(1);
                        var destEnd3 = DateTime.Now.AddDays(2);

                        var currOrder = getNewOrder(iOrder3, sOrder3, sRef3, Client3, Articles3, Expedition3, Destination3, Cdt3, nbPal3, expStart3, expEnd3, destStart3, destEnd3, nbHaz3);

                        createMissionsAndTripOfOrder(currOrder, res);

                        res.Orders.Add(currOrder);
                    }
                    #endregion
                    break;
                // The same client, article and addresses as AZ2, under a different id, number and
                // reference, and with windows that start now.
                case "AZ3":
                    #region AZ3
                    {
                        int iOrder3 = 1898123;
                        string sOrder3 = "AZUSR03001";
                        string sRef3 = "RFZ2-00853";
                        string[] Client3 = { "AZRM", "Azure Trs" };
                        string[] Articles3 = { "BX" };
                        string[] Expedition3 = { "AZ Parc 02", "1 impasse 5|Porte Z", "69300", "LYON" };
                        string[] Destination3 = { "AZ Baie 02", "Avenue de Verdun", "69530", "BRIGNAIS" };
                        string Cdt3 = "RDV";
                        int nbPal3 = 4, nbHaz3 = 0;
                        // The load and delivery windows open at the current time and close one day
                        // later, so this data set is already due when fetched.
                        var expStart3 = DateTime.Now;
                        var expEnd3 = DateTime.Now.AddDays(1);
                        var destStart3 = DateTime.Now;
                        var destEnd3 = DateTime.Now.AddDays(1);

                        var currOrder = getNewOrder(iOrder3, sOrder3, sRef3, Client3, Articles3, Expedition3, Destination3, Cdt3, nbPal3, expStart3, expEnd3, destStart3, destEnd3, nbHaz3);
                        
                        createMissionsAndTripOfOrder(currOrder, res);

                        res.Orders.Add(currOrder);
                    }
                    #endregion
                    break;
                // Fallback for every code not matched above, including AZ4, AZ5 and VMC.
                default:
                    {
                        // A lone trip with one opening-type mission. It has no order and no trip
                        // addresses.
                        var extraTrip = new Trip { Id = 9520, DateStart = DateTime.Now.AddDays(1), DateEnd = DateTime.Now.AddDays(2), SyncDate = DateTime.Now };

                        res.Trips.Add(extraTrip);
                        res.Missions.Add(new Mission { Id = 250000, TripId = extraTrip.Id, OrderStepId = 2, TransportOrderId = 0, Type = EMissionType.OUVR, DateStart = DateTime.Now.AddDays(2), DateEnd = DateTime.Now.AddDays(2).AddHours(1), SyncDate = DateTime.Now, Address = new FullAddress { AddressName = "Address from an unknown User", Address = new List<string> { "One Address" }, Zipcode = "31700", Town = "BLAGNAC" }, });
                    }

                    break;
            }

            return res;
        }
        #endregion

        #region Methodes internes
        /// <summary>
        /// Assembles the same sections as GetConfiguration plus a Company whose code echoes the
        /// gateway code from the login request. User is left for the caller to set.
        /// </summary>
        UserConfiguration getUserConfiguration(ConnectionAuth connAuth)
        {
            return new UserConfiguration
            {
                Menus = getMenus(),
                Wrappings = getWrappings(),
                Events = getEventsList(),
                Templates = getTemplates(),
                DetailTemplates = getDetailTemplates(),
                Scenarios = getScenarios(),
                ScanConfiguration = getScanConfiguration(),
                PictureConfiguration = new PictureConfiguration { MaxSize = EImageScaleSize.Size_Small, ColorMode = EImageColorMode.Black_And_White },
                Company = new Company
                {
                    Code = connAuth.GatewayCode,
                    Name = "Transport Azure"
                }
            };
        }
        /// <summary>
        /// Appends one trip and two missions, a load then a delivery, to wrap. It needs at least
        /// one load and one delivery on the order, which getNewOrder always provides. Mission ids
        /// are order.Id + 1000 and + 1001 and the trip id is order.Id + 10000, so two orders whose
        /// ids differ by exactly 1 would produce overlapping mission ids.
        /// </summary>
        void createMissionsAndTripOfOrder(TransportationOrder order, MissionWrap wrap)
        {
            int idMission = order.Id + 1000;

            // The trip's start, end and sync dates come from one fixed timestamp read in different
            // ways, not from the order's windows.
            var dateSource = new DateTime(2021, 3, 19, 16, 37, 50, DateTimeKind.Local);

            var dateSource2 = new DateTime(2021, 3, 19, 16, 37, 50, DateTimeKind.Utc);

            // Converts the Local-kind timestamp to UTC using the machine's current time zone, so
            // the result depends on where the code runs.
            var dateSource3 = TimeZone.CurrentTimeZone.ToUniversalTime(dateSource);

            // Re-expresses that UTC instant in Singapore time. FindSystemTimeZoneById throws
            // TimeZoneNotFoundException on a system that does not know this id.
            var dateSource4 = TimeZoneInfo.ConvertTimeFromUtc(dateSource3, TimeZoneInfo.FindSystemTimeZoneById("Singapore Standard Time"));

            // The trip spans from the first load's address to the last delivery's address. With
            // one delivery per order, both deliveries index point to the same step.
            var trip = new Trip { Id = order.Id + 10000, DateStart = dateSource, DateEnd = dateSource2, SyncDate = dateSource4, AddressStart = order.Loads[0].Address, AddressEnd = order.Deliveries[order.Deliveries.Count -1].Address };
            wrap.Trips.Add(trip);

            // The load mission takes its step id from the first load; getNewOrder sets no step Id,
            // so the value is whatever OrderStep defaults to. Its window is one hour from the load
            // start.
            wrap.Missions.Add(new Mission
            {
                Id = idMission,
                TripId = trip.Id,
                OrderStepId = order.Loads[0].Id,
                TransportOrderId = order.Id,
                Memo = new List<string> { $"MEMO CHAUFFEUR MISSION - {idMission}" },
                Type = EMissionType.CHG,
                TransportParameters = new TransportParameters { HandlingUnitQuantity = order.HandlingUnits.Count },
                DateStart = order.Loads[0].DateStart,
                DateEnd = order.Loads[0].DateStart.AddHours(1),
                SyncDate = DateTime.Now,
                Address = order.Loads[0].Address,
                Contact = new Contact { Name = "Jean Test", PhoneNumber = "0699999999" },
                CustomValues = new List<string> { $"Dest : {order.Deliveries[0].Address.AddressName}\r\n{String.Join("\r\n", order.Deliveries[0].Address.Address)}\r\n{order.Deliveries[0].Address.Zipcode} {order.Deliveries[0].Address.Town}"}
            });

            // The increment gives the delivery mission the next id, order.Id + 1001.
            idMission++;

            // The delivery mission mirrors the load one. Its custom value carries the sender block
            // instead of the recipient block, and the display template shows it through
            // Mission.CustomValues[0].
            wrap.Missions.Add(new Mission
            {
                Id = idMission,
                TripId = trip.Id,
                OrderStepId = order.Deliveries[0].Id,
                TransportOrderId = order.Id,
                Memo = new List<string> { $"MEMO CHAUFFEUR MISSION - {idMission}" },
                Type = EMissionType.LIV,
                TransportParameters = new TransportParameters { HandlingUnitQuantity = order.HandlingUnits.Count },
                DateStart = order.Deliveries[0].DateStart,
                DateEnd = order.Deliveries[0].DateStart.AddHours(1),
                SyncDate = DateTime.Now,
                Address = order.Deliveries[0].Address,
                Contact = new Contact { Name = "Sophie", PhoneNumber = "0500000000" },
                CustomValues = new List<string> { $"Exp : {order.Loads[0].Address.AddressName}\r\n{String.Join("\r\n", order.Loads[0].Address.Address)}\r\n{order.Loads[0].Address.Zipcode} {order.Loads[0].Address.Town}" }
            });
        }
        /// <summary>
        /// Builds the event catalogue sent with every configuration. Type "L" events belong to
        /// delivery, "C" to loading, and "T" applies at trip level.
        /// </summary>
        List<MobileEvent> getEventsList()
        {
            var res = new List<MobileEvent>();
            // LIVC asks for two pictures yet marks pictures as not needed. It has an empty field
            // list, so no extra input is requested.
            var currEvent = new MobileEvent
            {
                Code = "LIVC",
                Label = "Livré Conforme",
                Type = "L",
                PictureNumber = 2,
                AvailableFields = new List<MobileEventField>(),
                CommentRequirement = EMobileEventRequirement.NOT_NEEDED,
                PictureRequirement = EMobileEventRequirement.NOT_NEEDED,
                SignatureRequirement = EMobileEventRequirement.NOT_NEEDED,
            };
            res.Add(currEvent);

            // Each MobileEventField binds a label to a property path through FieldName, with its
            // own requirement and input type.
            currEvent = new MobileEvent
            {
                Code = "LMQP",
                Label = "Livré Manquant",
                Type = "L",
                AvailableFields = new List<MobileEventField>
                {
                    new MobileEventField {FieldLabel = "Palette", FieldName = "Order.Articles[0].Pallets", Requirement = EMobileEventRequirement.NEEDED, Type = ETypeField.NUMERIC },
                    new MobileEventField {FieldLabel = "Colis", FieldName = "Order.Articles[0].ParcelsQuantity", Requirement = EMobileEventRequirement.NEEDED, Type = ETypeField.NUMERIC },
                    new MobileEventField {FieldLabel = "Poids Tonne", FieldName = "Order.Articles[0].ParcelsQuantity", Requirement = EMobileEventRequirement.NOT_NEEDED, Type = ETypeField.NUMERIC },
                    new MobileEventField {FieldLabel = "Annexe", FieldName = "Mission.Custom", Requirement = EMobileEventRequirement.NOT_NEEDED, Type = ETypeField.TEXT },
                },
                CommentRequirement = EMobileEventRequirement.NOT_NEEDED,
                PictureRequirement = EMobileEventRequirement.NOT_NEEDED,
                SignatureRequirement = EMobileEventRequirement.NOT_NEEDED,
            };
            res.Add(currEvent);

            // LIVARR sets only a comment requirement and leaves AvailableFields and the other
            // requirements unassigned.
            currEvent = new MobileEvent
            {
                Code = "LIVARR",
                Label = "Arrivée sur site livraison",
                Type = "L",
                CommentRequirement = EMobileEventRequirement.NOT_NEEDED,
            };
            res.Add(currEvent);

            // CHGC has the same code and label as the LoadEvent in getScanConfiguration. Both
            // definitions must change together for scan validation to match this event.
            currEvent = new MobileEvent
            {
                Code = "CHGC",
                Label = "Chargé Conforme",
                Type = "C",
                AvailableFields = new List<MobileEventField>(),
                CommentRequirement = EMobileEventRequirement.NOT_NEEDED,
            };
            res.Add(currEvent);

            currEvent = new MobileEvent
            {
                Code = "CMQP",
                Label = "Chargé Manquant",
                Type = "C",
                AvailableFields = new List<MobileEventField>
                {
                    new MobileEventField {FieldLabel = "Palette", FieldName = "Order.Article[0].Pallets", Requirement = EMobileEventRequirement.NEEDED, Type = ETypeField.NUMERIC },
                    new MobileEventField {FieldLabel = "Annexe", FieldName = "Mission.Custom", Requirement = EMobileEventRequirement.NOT_NEEDED, Type = ETypeField.TEXT },
                },
                CommentRequirement = EMobileEventRequirement.NOT_NEEDED,
                PictureRequirement = EMobileEventRequirement.NOT_NEEDED,
                SignatureRequirement = EMobileEventRequirement.NOT_NEEDED,
            };
            res.Add(currEvent);

            // CHGARR is the loading counterpart of LIVARR, with the same minimal setup.
            currEvent = new MobileEvent
            {
                Code = "CHGARR",
                Label = "Arrivée sur site chargement",
                Type = "C",
                CommentRequirement = EMobileEventRequirement.NOT_NEEDED,
            };
            res.Add(currEvent);

            // An end event that closes the mission, with a field of each kind: text (mandatory),
            // decimal, integer, date, yes/no and a list of reasons, then date, time and mileage.
            currEvent = new MobileEvent
            {
                Code = "FINMIS",
                Label = "Fin de mission",
                Type = "L",
                AvailableFields = new List<MobileEventField>
                {
                    new MobileEventField {FieldLabel = "Lettre de voiture", FieldName = "Order.Deliveries[0].Waybill", Requirement = EMobileEventRequirement.Mandatory, Type = ETypeField.TEXT },
                    new MobileEventField {FieldLabel = "Poids Tonne", FieldName = "Order.Articles[0].WeightTon", Requirement = EMobileEventRequirement.Permitted, Type = ETypeField.NUMERIC },
                    new MobileEventField {FieldLabel = "Palette", FieldName = "Order.Articles[0].Pallets", Requirement = EMobileEventRequirement.Permitted, Type = ETypeField.Integer },
                    new MobileEventField {FieldLabel = "Livré le", FieldName = "Order.Deliveries[0].DateEnd", Requirement = EMobileEventRequirement.Permitted, Type = ETypeField.DateTime },
                    new MobileEventField {FieldLabel = "Température dirigée", FieldName = "Order.HasRegulatedTemperature", Requirement = EMobileEventRequirement.Permitted, Type = ETypeField.Bool },
                    new MobileEventField {FieldLabel = "Motif", FieldName = "Order.Memo[0]", Requirement = EMobileEventRequirement.Permitted, Type = ETypeField.TEXT, DataSource = "Reasons" },
                },
                CommentRequirement = EMobileEventRequirement.Permitted,
                PictureRequirement = EMobileEventRequirement.Ignored,
                SignatureRequirement = EMobileEventRequirement.Ignored,
                MileageRequirement = EMobileEventRequirement.Permitted,
                TimeRequirement = EMobileEventRequirement.Permitted,
                EndOfMission = true,
                MissionStateTypes = new List<EMissionEventStateType> { EMissionEventStateType.Finished },
            };
            res.Add(currEvent);

            // The freight documents of the order are signed through the e-CMR provider.
            currEvent = new MobileEvent
            {
                Code = "LIVECMR",
                Label = "Livré e-CMR",
                Type = "L",
                AvailableFields = new List<MobileEventField>
                {
                    new MobileEventField {FieldLabel = "e-CMR", FieldName = "Ecmr", Requirement = EMobileEventRequirement.Permitted, Type = ETypeField.Ecmr },
                },
                CommentRequirement = EMobileEventRequirement.NOT_NEEDED,
                PictureRequirement = EMobileEventRequirement.Ignored,
                SignatureRequirement = EMobileEventRequirement.Ignored,
                MissionStateTypes = new List<EMissionEventStateType> { EMissionEventStateType.Finished },
            };
            res.Add(currEvent);

            // Recorded on several missions at once: only trip fields.
            currEvent = new MobileEvent
            {
                Code = "ATTREM",
                Label = "Attelage remorque",
                Type = "T",
                AvailableFields = new List<MobileEventField>
                {
                    new MobileEventField {FieldLabel = "Remorque", FieldName = "Trip.Trailer", Requirement = EMobileEventRequirement.Permitted, Type = ETypeField.TEXT, DataSource = "trailers" },
                },
                CommentRequirement = EMobileEventRequirement.NOT_NEEDED,
                PictureRequirement = EMobileEventRequirement.Ignored,
                SignatureRequirement = EMobileEventRequirement.Ignored,
                MultiSelection = true,
            };
            res.Add(currEvent);

            return res;
        }
        /// <summary>
        /// Lists two scenarios: the intervention scenario covers both load and delivery missions,
        /// while the photo scenario covers delivery missions only.
        /// </summary>
        List<Scenario> getScenarios()
        {
            return new List<Scenario>
            {
                new Scenario { Type = EEventScenario.Intervention, MissionTypes = new List<EMissionType> { EMissionType.CHG, EMissionType.LIV } },
                new Scenario { Type = EEventScenario.Photo, MissionTypes = new List<EMissionType> { EMissionType.LIV } },
            };
        }
        // Scans are validated by the load or delivery event, the delivery closing the mission; a
        // scanned unit may carry a damage event; units may be added while unloading.
        ScanConfiguration getScanConfiguration()
        {
            // The load and delivery events here are new objects that carry only code, label, type
            // and, for delivery, the end-of-mission flag. None of the field lists from
            // getEventsList are included.
            return new ScanConfiguration
            {
                ScanEventMethod = EScanEventMethod.Normal,
                LoadEvent = new MobileEvent { Code = "CHGC", Label = "Chargé Conforme", Type = "C" },
                DeliveryEvent = new MobileEvent { Code = "LIVC", Label = "Livré Conforme", Type = "L", EndOfMission = true },
                Events = new List<MobileEvent> { new MobileEvent { Code = "AVARIE", Label = "Colis endommagé" } },
                UniqueEventBarcode = true,
                AddOnFlyUnload = true,
                CanUnloadMoreUm = true,
            };
        }
        /// <summary>
        /// Returns one display template whose four containers are keyed by
        /// ETemplateContainerOptions slots. Each item's Value uses composite-format placeholders
        /// that index into its ParameterNames.
        /// </summary>
        List<DisplayTemplate> getTemplates()
        {
            var res = new List<DisplayTemplate>();
            var currentConf = new DisplayTemplate
            {
                Id = "DEFAULTMockAzure",
                Containers = new List<TemplateContainer>
                {
                    new TemplateContainer
                    {
                        // {1:d} and {1:t} both read Mission.DateStart, as short date and short
                        // time, and {2:t} reads Mission.DateEnd. A mission from 14:00 to 15:00
                        // therefore shows "De 14:00 à 15:00" under that day's date.
                        Identifier = ETemplateContainerOptions.MISSION_DATESTART_START,
                        Items = new List<TemplateItem>
                        { 
                            new TemplateItem{ Value = "N°{0}\r\nLe {1:d}\r\nDe {1:t} à {2:t}", ParameterNames = new string[] { "Order.Number", "Mission.DateStart", "Mission.DateEnd" }, ForegroundColor = "050505"},
                        }
                    },
                    new TemplateContainer
                    {
                        Identifier = ETemplateContainerOptions.MISSION_ADDRESS_NAME,
                        Items = new List<TemplateItem>
                        {
                            new TemplateItem{ Value = "Ref : {0}", ParameterNames = new string[] { "Order.Reference" }, FontBold = true, ForegroundColor = "995500"},
                            new TemplateItem{ Value = "{0}\r\n{1} {2}", ParameterNames = new string[] { "Mission.Address.AddressName", "Mission.Address.Zipcode", "Mission.Address.Town" }, FontBold = true, ForegroundColor = "995500"},
                            new TemplateItem{ Value = "Pds : {0} - Pal : {1}", ParameterNames = new string[] { "Order.Articles[0].WeightTon", "Order.Articles[0].Pallets" }},
                        }
                    },
                    new TemplateContainer
                    {
                        Identifier = ETemplateContainerOptions.MISSION_TITLE_TYPE,
                        Items = new List<TemplateItem>
                        {
                            new TemplateItem{ Value = "{0}", ParameterNames = new string[] { "Mission.Type" }},
                        }
                    },
                    new TemplateContainer
                    {
                        Identifier = ETemplateContainerOptions.MISSION_INFORMATION,
                        Items = new List<TemplateItem>
                        {
                            new TemplateItem{ Value = "{0}", ParameterNames = new string[] { "Mission.CustomValues[0]" }, FontItalic = true},
                        }
                    },
                }
            };
            res.Add(currentConf);

            return res;
        }
        /// <summary>
        /// Always returns an empty list, so the configuration carries no detail templates.
        /// </summary>
        List<DetailDisplayTemplate> getDetailTemplates()
        {
            var res = new List<DetailDisplayTemplate>();

            return res;
        }
        /// <summary>
        /// Two packaging codes offered to the client. Each call returns a new list.
        /// </summary>
        List<Wrapping> getWrappings()
        {
            return new List<Wrapping>
            {
                new Wrapping { Code = "EU", Label = "Europe"},
                new Wrapping { Code = "PP", Label = "Palette Perdue"},
            };
        }
        /// <summary>
        /// A single menu entry whose Action names the missions page.
        /// </summary>
        List<Menu> getMenus()
        {
            return new List<Menu>
            {
                new Menu { Code = "MISS", IconId = "MISSICON", Label = "Mes Missions", Action = "DORVALIN_PAGE_MISSIONS" },
            };
        }
        /// <summary>
        /// Maps an article code to a fixed article and stores nbPal as its pallet count. The
        /// weight, and for some codes the dimensions, are hard-coded per code.
        /// </summary>
        Article getArticle(string code, int nbPal)
        {
            switch(code)
            {
                case "BOX":
                    return new Article { Code = "BOX", Label = "Boites", Pallets = nbPal, WeightTon = 0.1, Height = 0.25, Length = 0.45, Width = 1.02 };
                case "ACIE":
                    return new Article { Code = "ACIE", Label = "Acier", Pallets = nbPal, WeightTon = 2, };
                case "MG":
                    return new Article { Code = "MG", Label = "Marchandise générale", Pallets = nbPal, WeightTon = 4, };
                // Any other code, such as "BX" in the AZ2 and AZ3 data, keeps its own code but
                // gets the generic label and default measures.
                default:
                    return new Article { Code = code, Label = "Marchandise Gen.", Pallets = nbPal, WeightTon = 0.1, Height = 0.12, Length = 0.23, Width = 1.02 };
            }
        }
        /// <summary>
        /// Builds one order with exactly one load and one delivery step, taken from the two
        /// four-part address arrays. client needs at least two entries: code, then name. Step Ids
        /// are not set here.
        /// </summary>
        TransportationOrder getNewOrder(int orderId, string orderNumber, string orderRef, string[] client, string[] articleCodes, string[] addressStart, string[] addressEnd, string commentaires, int nbUM, DateTime LoadStart, DateTime LoadEnd, DateTime UnloadStart, DateTime UnloadEnd, int nbHazard)
        {
            // The '|' in the second address entry splits it into separate lines, so "line A|line
            // B" becomes a two-item list. The delivery memo holds the comment text as its only
            // entry.
            var res = new TransportationOrder {
                Id = orderId,
                Number = orderNumber,
                Reference = orderRef,
                Client = new ThirdParty { Code = client[0], Name = client[1] },
                Loads = new List<OrderStep> {
                    new OrderStep { DateStart = LoadStart, DateEnd = LoadEnd, Address = new FullAddress { AddressName = addressStart[0], Address = addressStart[1].Split('|').ToList(), Zipcode = addressStart[2], Town = addressStart[3] } }
                },
                Deliveries = new List<OrderStep> {
                    new OrderStep { DateStart = UnloadStart, DateEnd = UnloadEnd, Address = new FullAddress { AddressName = addressEnd[0], Address = addressEnd[1].Split('|').ToList(), Zipcode = addressEnd[2], Town = addressEnd[3] }, Memo = new List<string> { commentaires } }
                },
                Articles = new List<Article>(),
                SyncDate = DateTime.Now,
                HandlingUnits = new List<HandlingUnit>(),
            };

            // Every article gets 4 pallets regardless of nbUM. An empty code array leaves Articles
            // empty.
            for (int i = 0; i < articleCodes.Length; i++)
                res.Articles.Add(getArticle(articleCodes[i], 4));

            // Handling-unit codes join the order number, "00", the one-based index and "00". Order
            // "AZUSR01001" yields "AZUSR0100100100" for the first unit. A zero nbUM leaves the
            // list empty, so the missions report a quantity of 0.
            for (int i = 0; i < nbUM; i++)
                res.HandlingUnits.Add(new HandlingUnit { Code = $"{orderNumber}00{i + 1}00", Label = $"Colis {i + 1}", Height = 0.36 });

            // Any positive nbHazard adds the same two hazardous entries. Zero or a negative value
            // leaves both hazardous fields untouched.
            if (nbHazard > 0)
            {
                res.HasHazardousMaterials = true;
                res.HazardousProducts = new List<HazardousMaterial>
                {
                    new HazardousMaterial { Class = "II", Label = "Pétrole domestique", ONUCode = "1578-5", Quantity = 15 },
                    new HazardousMaterial { Class = "III", Label = "Pétrole Indus", ONUCode = "153-5", Quantity = 10, ExplosiveMass = 105.5, Coefficient = 1.5, Description = "Pétrole à usage industriel - Engin de chantier", LimitingQuantity = 255 },
                };
            }

            // Returned without trips or missions; createMissionsAndTripOfOrder adds those to the
            // wrap separately.
            return res;
        }
        #endregion
    }

}
