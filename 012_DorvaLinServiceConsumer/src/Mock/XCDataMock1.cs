/*
 * Supplies fixed, in-memory sample data in place of a remote service: a login check against a
 * short user list, an app configuration (menus, packaging types, mobile events and display
 * templates) and a bundle of transport orders with their trips and missions. GetConnectionResult
 * only builds a UserConfiguration when the user id matches a seeded user, and that configuration
 * reuses the same private builders as GetConfiguration. GetMissionWrap builds two orders by hand
 * and derives one trip and two missions per order through createMissionsAndTripOfOrder, then adds
 * a standalone delegation trip with its missions. All dates are taken from DateTime.Now at call
 * time, so each call returns data relative to the moment it runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DorvaLin.Models.Metiers.Wrappers;
using DorvaLin.Models.Metiers.Missions;
using DorvaLin.Models.Settings;
using DorvaLin.Models.Settings.Connections;
using DorvaLin.Models.Metiers.Referentiels;
using DorvaLin.Models.Metiers.Enums;
using DorvaLin.Models.Settings.Templates;
using DorvaLin.Models.Settings.Templates.Enums;

namespace DorvaLin.Service.Consumer.Mock
{
    /// <summary>
    /// Implements IXCDataMock; each builder returns freshly built objects on every call, so callers
    /// can change the results without affecting later calls.
    /// </summary>
    public class XCDataMock1 : IXCDataMock
    {
        /// <summary>
        /// Seeded by the constructor with the codes U1 and U2; GetConnectionResult looks users up
        /// here by Code, so adding a User to this list is enough to let another id log in.
        /// </summary>
        public List<DorvaLin.Models.Settings.User> UsernameList = new List<DorvaLin.Models.Settings.User>();

        /// <summary>
        /// Codes are stored in upper case because the lookup upper-cases only the incoming id, so a
        /// lower-case code added here could never match.
        /// </summary>
        public XCDataMock1()
        {
            UsernameList.Add(new DorvaLin.Models.Settings.User { Code = "U1", Name = "Mock 1" });
            UsernameList.Add(new DorvaLin.Models.Settings.User { Code = "U2", Name = "Mock 2" });
        }

        /// <summary>
        /// Returns either a filled userMenuWrap or an ErrorCode, not both; callers can tell success
        /// from failure by which one is set.
        /// </summary>
        public ConnectionResult GetConnectionResult(ConnectionAuth connAuth)
        {
            ConnectionResult connResult = new ConnectionResult();
            // Only the user id is compared; the password and gateway code in connAuth are not
            // read. The input is upper-cased before the comparison, so "u1" matches U1; a null
            // UserId throws before any lookup.
            var user = UsernameList.Where(u => u.Code == connAuth.UserId.ToUpper()).FirstOrDefault();
            if (user != null)
            {
                // The configuration is built from connAuth as passed in, not from the matched
                // User, so the returned user code keeps the caller's casing and its name is the
                // fixed one set in getUserConfiguration.
                connResult.userMenuWrap = getUserConfiguration(connAuth);
            }
            else
            {
                // On an unknown id only this message is set and userMenuWrap keeps its default
                // value.
                connResult.ErrorCode = "Utilisateur ou mot de passe inconnu";
            }

            return connResult;
        }

        /// <summary>
        /// Returns the same menus, wrappings, events and templates that a successful login carries,
        /// without any user or company.
        /// </summary>
        public Configuration GetConfiguration()
        {
            return new Configuration { Menus = getMenus(), Wrappings = getWrappings(), Events = getEventsList(), Templates= getTemplates() };
        }
        
        /// <summary>
        /// Copies the three arguments into a new ConnectionAuth without checking them; compId
        /// becomes the GatewayCode, which getUserConfiguration later uses as the company code.
        /// </summary>
        public ConnectionAuth GetConnectionAuth(string userId, string userPwd, string compId)
        {
            ConnectionAuth connAuth = new ConnectionAuth();

            connAuth.GatewayCode = compId;
            connAuth.UserId = userId;
            connAuth.Password = userPwd;

            return connAuth;
        }

        /// <summary>
        /// The result holds 2 orders, 3 trips and 25 missions: 2 missions for each order plus 1
        /// delegation mission and 20 more in the loop. Trips and missions for the first order come
        /// first in their lists.
        /// </summary>
        public MissionWrap GetMissionWrap()
        {
            MissionWrap wrap = new MissionWrap() { Missions = new List<Mission>(), Orders = new List<TransportationOrder>(), Trips = new List<Trip>() };

            // 1ER COMMANDE
            var order1 = new TransportationOrder
            {
                Id = 12111111,
                Number = "OT090909",
                Reference = "CSH1582",
                Articles = new List<Article>
                        {
                            new Article
                            {
                                // Dimensions and weight are set only on this article; the articles
                                // of the second order have pallets and weight but no dimensions.
                                Code = "BOX",
                                Label = "Boites",
                                Pallets = 5,
                                WeightTon = 0.100,
                                Height = 0.25,
                                Length = 0.45,
                                Width = 1.02
                            }
                        },
                Client = new ThirdParty
                {
                    Code = "ARTH",
                    Name = "Arthur H Transport"
                },
                Loads = new List<OrderStep>
                        {
                            new OrderStep{
                                // Loads[0] and the last entry of Deliveries drive the trip and
                                // mission dates in createMissionsAndTripOfOrder, so these steps
                                // must exist for the order to be processed. Each DateTime.Now call
                                // is read separately, so neighbouring values can differ by a few
                                // ticks.
                                DateStart = DateTime.Now.AddDays(1),
                                DateEnd = DateTime.Now.AddDays(2),
                                Address = new FullAddress
                                {
                                    AddressName = "DOCK MediClass",
                                    Address = new List<string>{"14 impasse Arnold","Porte C Deck O"},
                                    Zipcode = "31170",
                                    Town="TOURNEFEUILLE"
                                }
                            }
                        },
                Deliveries = new List<OrderStep>
                        {
                            new OrderStep{
                                // The empty second address line makes a blank line in the
                                // destination text of the load mission: "Dest : GEMO
                                // BLAGNAC\r\n145 allées Isodolf\r\n\r\n31700 BLAGNAC".
                                DateStart = DateTime.Now.AddDays(1),
                                DateEnd = DateTime.Now.AddDays(2),
                                Address = new FullAddress
                                {
                                    AddressName = "GEMO BLAGNAC",
                                    Address = new List<string>{"145 allées Isodolf",""},
                                    Zipcode = "31700",
                                    Town="BLAGNAC"
                                },
                                Memo = new List<string>{"RDV A PREVOIR"}
                            }
                        },
                SyncDate = DateTime.Now,
                HandlingUnits = new List<HandlingUnit>
                {
                    new HandlingUnit { Code = "OT09090900100", Label = "Colis", Height = 0.36 },
                    new HandlingUnit { Code = "OT09090900200", Label = "Colis 2", Height = 0.36 },
                    new HandlingUnit { Code = "OT09090900300", Label = "Colis 3", Height = 0.36 },
                    new HandlingUnit { Code = "OT09090900400", Label = "Colis 4", Height = 0.15 },
                    new HandlingUnit { Code = "OT09090900500", Label = "Colis 5", Height = 0.36 },
                    new HandlingUnit { Code = "OT09090900600", Label = "Colis 6", Height = 0.20 },
                    new HandlingUnit { Code = "OT09090900700", Label = "Colis 7", Height = 0.36 },
                    new HandlingUnit { Code = "OT09090900800", Label = "Colis 8", Height = 0.36 },
                    new HandlingUnit { Code = "OT09090900900", Label = "Colis 9", Height = 0.36 }
                }
            };

            // Must run while order1 still has its Loads and Deliveries filled, since the helper
            // indexes into both lists; the order itself is added to wrap afterwards.
            createMissionsAndTripOfOrder(order1, wrap);
            wrap.Orders.Add(order1);

            // 2EM COMMANDE
            var order2 = new TransportationOrder
            {
                Id = 111111,
                Number = "OT123123",
                Reference = "ITL123456",
                Articles = new List<Article>
                        {
                            new Article
                            {
                                // Two articles here, but the templates and event fields read only
                                // the first article, so Acier is the one that gets shown.
                                Code = "ACIE",
                                Label = "Acier",
                                Pallets = 3,
                                WeightTon = 2
                            },
                            new Article
                            {
                                Code = "MG",
                                Label = "Marchandise générale",
                                Pallets = 2,
                                WeightTon = 4
                            }
                        },
                Client = new ThirdParty
                {
                    Code = "CLAKA",
                    Name = "Client Fennolix"
                },
                Loads = new List<OrderStep>
                        {
                            new OrderStep{
                                // Start and end times differ by 2h12 here, but the load mission
                                // only takes DateStart and ends one hour later.
                                DateStart = DateTime.Now.AddDays(4),
                                DateEnd = DateTime.Now.AddDays(4).AddHours(2).AddMinutes(12),
                                Address = new FullAddress
                                {
                                    AddressName = "TRS JOSEPH MURET",
                                    Address = new List<string>{"3 rue des chandeliers","BP 3029"},
                                    Zipcode = "31200",
                                    Town="MURET"
                                },
                                Memo = new List<string>{"PRENDRE DES SANGLES"}
                            }
                        },
                Deliveries = new List<OrderStep>
                        {
                            new OrderStep{
                                // Same pattern for the delivery step: the delivery mission ends
                                // one hour after DateStart, not at this DateEnd.
                                DateStart = DateTime.Now.AddDays(5),
                                DateEnd = DateTime.Now.AddDays(5).AddHours(1).AddMinutes(4),
                                Address = new FullAddress
                                {
                                    AddressName = "LIDL BLAGNAC",
                                    Address = new List<string>{"49 chemins des cerisiers","CEDEX 12"},
                                    Zipcode = "31700",
                                    Town="BLAGNAC"
                                },
                                Memo = new List<string>{"RDV A PREVOIR"}
                            }
                        },
                SyncDate = DateTime.Now,
                HandlingUnits = new List<HandlingUnit>
                {
                    new HandlingUnit { Code = "OT12312300100", Label = "Colis", Height = 0.36 },
                    new HandlingUnit { Code = "OT12312300200", Label = "Colis 2", Height = 0.36 }
                },
                HasHazardousMaterials = true,
                HazardousProducts = new List<HazardousMaterial>
                {
                    new HazardousMaterial { Class="II", Label="Pétrole domestique", ONUCode="1578-5", Quantity=15 },
                    new HazardousMaterial { Class="III", Label="Pétrole Indus", ONUCode="153-5", Quantity=10, ExplosiveMass=105.5, Coefficient=1.50, Description="Pétrole à usage industriel - Engin de chantier", LimitingQuantity=255 }
                }
            };

            // With Id 111111 the helper creates missions 112111 (load) and 112112 (delivery), both
            // linked to a trip with a random id.
            createMissionsAndTripOfOrder(order2, wrap);
            wrap.Orders.Add(order2);

            // 1er DELEG
            wrap.Trips.Add(new Trip
            {
                Id = 123456,
                DateStart = DateTime.Now.AddDays(1),
                DateEnd = DateTime.Now.AddDays(2),
                SyncDate = DateTime.Now
            });

            // This mission has no transport order (TransportOrderId 0) and hangs on trip 123456,
            // which lies outside the 100 to 9999 range used for random trip ids. It sets no Memo,
            // Contact or CustomValues.
            wrap.Missions.Add(new Mission
            {
                Id = 12,
                TripId = 123456,
                OrderStepId = 2,
                TransportOrderId = 0,
                Type = EMissionType.Delegation,
                DateStart = DateTime.Now.AddDays(2),
                DateEnd = DateTime.Now.AddDays(2).AddHours(1),
                SyncDate = DateTime.Now,
                Address = new FullAddress
                {
                    AddressName = "VERY LONG ADDRESS TO SEE HOW THE WRAPPER BEHAVES IN THE HOPE IT'S WORKING FINE",
                    Address = new List<string> { "49 chemins des cerisiers", "CEDEX 12" },
                    Zipcode = "31700",
                    Town = "BLAGNAC"
                }
            });

            // Missions suppl
            for(int i =0;i<20;i++)
                wrap.Missions.Add(new Mission
                {
                    Id = 12 + i,
                    TripId = 123456,
                    OrderStepId = 2,
                    TransportOrderId = 0,
                    Memo = new List<string> { "MEMO CHAUFFEUR MISSION 3" },
                    Type = EMissionType.Delegation,
                    DateStart = DateTime.Now.AddDays(2).AddHours(5).AddMinutes(14),
                    DateEnd = DateTime.Now.AddDays(2).AddHours(6).AddMinutes(4),
                    SyncDate = DateTime.Now,
                    Address = new FullAddress
                    {
                        AddressName = $"{i}-LIDL BLAGNAC VERY LONG ADDRESS TO SEE HOW THE WRAPPER BEHAVES IN THE HOPE IT'S WORKING FINE",
                        Address = new List<string> { "49 chemins des cerisiers", "CEDEX 12" },
                        Zipcode = "31700",
                        Town = "BLAGNAC"
                    }
                });

            // wrap.Missions contains the order missions first, then the delegation missions with
            // ids 12 to 31 from the loop.
            return wrap;
        }

        /// <summary>
        /// User code and company code come from connAuth, while the display names are fixed
        /// strings; menus, wrappings, events and templates are rebuilt for each login.
        /// </summary>
        private UserConfiguration getUserConfiguration(ConnectionAuth connAuth)
        {
            UserConfiguration config = new UserConfiguration
            {
                Menus = getMenus(),
                Wrappings = getWrappings(),
                User = new DorvaLin.Models.Settings.User { Code = connAuth.UserId, Name = "Jean Dupont" },
                Company = new DorvaLin.Models.Settings.Company { Code = connAuth.GatewayCode, Name = "Transport Lancoster" },
                Events = getEventsList(),
                Templates = getTemplates()
            };

            // Returned without any check on the gateway code, so an empty or null compId gives a
            // company with that code.
            return config;
        }

        /// <summary>
        /// Appends one trip and two missions to wrap for the given order; the order needs at least
        /// one load and one delivery, or the indexing throws. Mission ids start at order.Id + 1000,
        /// so order Id 12111111 gives 12112111 for loading and 12112112 for delivery.
        /// </summary>
        private void createMissionsAndTripOfOrder(TransportationOrder order, MissionWrap wrap)
        {
            // Ids of two orders whose Id differs by exactly 1 would share a mission id, since each
            // order uses two consecutive ids from its own base.
            var incMission = order.Id + 1000;

            // A new Random is created on each call, so trip ids are drawn independently for each
            // order and two orders may get the same trip id.
            var rnd = new Random();
            // The trip spans from the first load to the last delivery in dates and addresses,
            // while the missions below only use the first load and first delivery.
            var trip = new Trip
            {
                Id = rnd.Next(100, 10000),
                DateStart = order.Loads[0].DateStart,
                DateEnd = order.Deliveries[order.Deliveries.Count - 1].DateEnd,
                SyncDate = DateTime.Now,
                AddressStart = order.Loads[0].Address,
                AddressEnd = order.Deliveries[order.Deliveries.Count - 1].Address
            };
            wrap.Trips.Add(trip);

            // OrderStepId comes from the step Id, which the steps built in GetMissionWrap do not
            // set, so it holds the model's default value.
            wrap.Missions.Add(new Mission
            {
                Id = incMission,
                TripId = trip.Id,
                OrderStepId = order.Loads[0].Id,
                TransportOrderId = order.Id,
                Memo = new List<string> { $"MEMO CHAUFFEUR MISSION - {incMission}" },
                Type = EMissionType.Chargement,
                DateStart = order.Loads[0].DateStart,
                DateEnd = order.Loads[0].DateStart.AddHours(1),
                SyncDate = DateTime.Now,
                Address = order.Loads[0].Address,
                Contact = new Contact
                {
                    Name = "Michel Pro",
                    PhoneNumber = "0699999999"
                },
                CustomValues= new List<string>
                {
                    "Dest : "+order.Deliveries[0].Address.AddressName+"\r\n"
                    +string.Join("\r\n", order.Deliveries[0].Address.Address)
                    +"\r\n"+order.Deliveries[0].Address.Zipcode+" "
                    +order.Deliveries[0].Address.Town
                }
            });
            // Advanced between the two missions so the delivery mission gets base + 1.
            incMission++;

            // The delivery mission is typed Affretement and, like the load mission, lasts one hour
            // from the step's DateStart.
            wrap.Missions.Add(new Mission
            {
                Id = incMission,
                TripId = trip.Id,
                OrderStepId = order.Deliveries[0].Id,
                TransportOrderId = order.Id,
                Memo = new List<string> { $"MEMO CHAUFFEUR MISSION - {incMission}" },
                Type = EMissionType.Affretement,
                DateStart = order.Deliveries[0].DateStart,
                DateEnd = order.Deliveries[0].DateStart.AddHours(1),
                SyncDate = DateTime.Now,
                Address = order.Deliveries[0].Address,
                Contact = new Contact
                {
                    Name = "Audrey",
                    PhoneNumber = "0500000000"
                },
                CustomValues = new List<string>
                {
                    "Exp : "+ order.Loads[0].Address.AddressName + "\r\n"+
                    string.Join("\r\n", order.Loads[0].Address.Address)+"\r\n"
                    +order.Loads[0].Address.Zipcode+" "
                    +order.Loads[0].Address.Town
                }
            });
        }

        /// <summary>
        /// Builds six mobile events: three typed "L" for delivery and three typed "C" for loading,
        /// each with a conforming, a shortage and an arrival event.
        /// </summary>
        private List<MobileEvent> getEventsList()
        {
            List<MobileEvent> eventList = new List<MobileEvent>();

            //DEFAULT DELIVERED EVENT
            MobileEvent mobEvent = new MobileEvent
            {
                Code = "LIVC",
                Label = "Livré Conforme",
                Type = "L",
                AvailableFields = new List<MobileEventField>(),
                CommentRequirement = EMobileEventRequirement.Optional,
                PictureRequirement = EMobileEventRequirement.Optional,
                SignatureRequirement = EMobileEventRequirement.Optional
            };
            // The conforming events carry an empty AvailableFields list, while the arrival events
            // below leave it unset, so code reading AvailableFields must handle both an empty list
            // and a missing one.
            eventList.Add(mobEvent);

            //DEFAULT DELIVERED MISSED EVENT
            mobEvent = new MobileEvent
            {
                Code = "LMQP",
                Label = "Livré Manquant",
                Type = "L",
                AvailableFields = new List<MobileEventField>
                {
                    new MobileEventField{FieldLabel="Palette",FieldName ="Order.Article[0].Pallets",Type=ETypeField.DOUBLE, Requirement=EMobileEventRequirement.Mandatory},
                    new MobileEventField{FieldLabel="Colis",FieldName ="Order.Article[0].ParcelsQuantity" ,Type=ETypeField.DOUBLE, Requirement=EMobileEventRequirement.Mandatory},
                    new MobileEventField{FieldLabel="Poids Tonne",FieldName ="Order.Article[0].ParcelsQuantity" ,Type=ETypeField.DOUBLE, Requirement=EMobileEventRequirement.Optional},
                    new MobileEventField{FieldLabel="Annexe",FieldName ="Mission.Custom" ,Type=ETypeField.STRINGAREA, Requirement=EMobileEventRequirement.Optional},
                },
                CommentRequirement = EMobileEventRequirement.Optional,
                PictureRequirement = EMobileEventRequirement.Optional,
                SignatureRequirement = EMobileEventRequirement.Optional
            };
            // In the shortage event, each field names a model path in FieldName that is to be
            // entered on the device; Mandatory fields must be filled, Optional ones may be left
            // empty.
            eventList.Add(mobEvent);

            //EVENEMENT TYPE LIVRE - ARRIVEE SUR SITE
            mobEvent = new MobileEvent
            {
                Code = "LIVARR",
                Label = "Arrivée sur site livraison",
                Type = "L",
                CommentRequirement = EMobileEventRequirement.Optional
            };
            // Sets only the comment requirement; picture and signature requirements keep their
            // default enum value.
            eventList.Add(mobEvent);

            //DEFAULT LOAD OK EVENT
            mobEvent = new MobileEvent
            {
                Code = "CHGC",
                Label = "Chargé Conforme",
                Type = "C",
                AvailableFields = new List<MobileEventField>(),
                CommentRequirement = EMobileEventRequirement.Optional
            };
            // Unlike its delivery counterpart, sets no picture or signature requirement.
            eventList.Add(mobEvent);

            //DEFAULT LOAD WITH MISS EVENT
            mobEvent = new MobileEvent
            {
                Code = "CMQP",
                Label = "Chargé Manquant",
                Type = "C",
                AvailableFields = new List<MobileEventField>
                {
                    new MobileEventField{FieldLabel="Palette",FieldName ="Order.Article[0].Pallets",Type=ETypeField.DOUBLE, Requirement=EMobileEventRequirement.Mandatory},
                    new MobileEventField{FieldLabel="Annexe",FieldName ="Mission.Custom" ,Type=ETypeField.STRINGAREA, Requirement=EMobileEventRequirement.Optional},
                },
                CommentRequirement = EMobileEventRequirement.Optional,
                PictureRequirement = EMobileEventRequirement.Optional,
                SignatureRequirement = EMobileEventRequirement.Optional
            };
            // The loading shortage asks only for pallets plus an optional free-text annex.
            eventList.Add(mobEvent);

            //EVENEMENT TYPE CHARGEMENT - ARRIVEE SUR SITE
            mobEvent = new MobileEvent
            {
                Code = "CHGARR",
                Label = "Arrivée sur site chargement",
                Type = "C",
                CommentRequirement = EMobileEventRequirement.Optional
            };
            // Arrival event for loading, built like LIVARR.
            eventList.Add(mobEvent);

            return eventList;
        }

        /// <summary>
        /// Returns one template, "DEFAULT", whose containers are keyed by
        /// ETemplateContainerOptions; each TemplateItem pairs a format string with the model paths
        /// that fill its placeholders, in index order.
        /// </summary>
        private List<DisplayTemplate> getTemplates()
        {
            List<DisplayTemplate> templates = new List<DisplayTemplate>();

            var temp = new DisplayTemplate
            {
                Id = "DEFAULT",
                Containers = new List<TemplateContainer>
                {
                    new TemplateContainer
                    {
                        // {0} is filled from the first path, {1} from the second, and so on. In
                        // .NET composite format strings {1:d} is the short date and {1:t} the
                        // short time, so one mission start value gives both the date line and the
                        // start time.
                        Identifier= ETemplateContainerOptions.MissionDates,
                        Items = new List<TemplateItem>
                        {
                            new TemplateItem
                            {
                                // For order1 this renders as "N°OT090909", then the mission date,
                                // then "De" start time "à" end time on a third line.
                                Value="N°{0}\r\nLe {1:d}\r\nDe {1:t} à {2:t}",
                                ParameterNames= new string[]{ "Order.Number","Mission.DateStart","Mission.DateEnd" },
                                ForegroundColor = "050505"
                            }
                        }
                    },

                    new TemplateContainer
                    {
                        Identifier= ETemplateContainerOptions.MissionStep,
                        Items = new List<TemplateItem>
                        {
                            new TemplateItem
                            {
                                // Items in a container are listed in display order: reference,
                                // then address name with postcode and town, then weight and
                                // pallets of the first article.
                                Value="Ref : {0}",
                                ParameterNames= new string[]{ "Order.Reference" },
                                FontBold=true,
                                ForegroundColor = "995500"
                            },
                            new TemplateItem
                            {
                                Value="{0}\r\n{1} {2}",
                                ParameterNames= new string[]{ "Mission.Address.AddressName", "Mission.Address.Zipcode", "Mission.Address.Town" },
                                FontBold=true,
                                ForegroundColor = "995500"
                            },
                            new TemplateItem
                            {
                                Value="Pds : {0} - Pal : {1}",
                                ParameterNames= new string[]{ "Order.Articles[0].WeightTon", "Order.Articles[0].Pallets" }
                            }
                        }
                    },

                    new TemplateContainer
                    {
                        Identifier= ETemplateContainerOptions.DeelegationAffretement,
                        Items = new List<TemplateItem>
                        {
                            new TemplateItem
                            {
                                // Shows the mission type, such as Chargement, Affretement or
                                // Delegation, through the single placeholder.
                                Value="{0}",
                                ParameterNames= new string[]{ "Mission.Type" }
                            }
                        }
                    },

                    new TemplateContainer
                    {
                        Identifier= ETemplateContainerOptions.MissionCustomValues,
                        Items = new List<TemplateItem>
                        {
                            new TemplateItem
                            {
                                // Reads the first CustomValues entry, which
                                // createMissionsAndTripOfOrder fills with the opposite end of the
                                // order ("Dest : ..." on loading, "Exp : ..." on delivery); the
                                // delegation missions have no CustomValues.
                                Value="{0}",
                                ParameterNames= new string[]{ "Mission.CustomValues[0]" },
                                FontItalic=true
                            }
                        }
                    }
                }
            };
            // The list holds only this one template, so lookups by any Id other than "DEFAULT"
            // find nothing.
            templates.Add(temp);

            // A new list is built on each call, like the other configuration builders.
            return templates;
        }

        /// <summary>
        /// Two packaging types identified by Code, each with a display label.
        /// </summary>
        private List<Wrapping> getWrappings()
        {
            // Built anew on each call, so callers get their own list.
            return new List<Wrapping>
            {
                new Wrapping{Code="EU",Label="Europe"},
                new Wrapping{Code="PP",Label="Palette Perdue"}
            };
        }

        /// <summary>
        /// Two menu entries; Action holds the page identifier to open and IconId the icon key, each
        /// as a plain string.
        /// </summary>
        private List<Menu> getMenus()
        {
            // Built anew on each call, like getWrappings.
            return new List<Menu>
            {
                new Menu{Code="MISS",IconId="MISSICON",Label="Mes Missions",Action="DORVALIN_PAGE_MISSIONS"},
                new Menu{Code="FLASH",IconId="FLASHICON",Label="Flashage Libre",Action="DORVALIN_PAGE_FLASHAGE"}
            };
        }
    }
}
