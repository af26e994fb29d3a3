/*
 * Maps a transport order between the shared TransportationOrder model, the app-side
 * TransportationOrderApp and the SQLite entities. ToEntityWrap flattens one order into a
 * TransportationOrderEntityWrap: the order row, its client, and lists of order steps, packagings,
 * step pairs, articles, handling units and hazardous materials. Each child is stamped with the
 * order's Id, and each packaging with its step's Id, so rows can be regrouped later. ToApp
 * rebuilds only the order row and returns empty child lists for the caller to fill. OrderStep
 * finds the load or delivery that a mission points to.
 */
using Newtonsoft.Json;
using DorvaLin.App.Extensions;
using DorvaLin.App.Models.App;
using DorvaLin.App.Models.Entities;
using DorvaLin.App.Models.Entities.Wrapper;
using DorvaLin.Models.Interfaces;
using DorvaLin.Models.Metiers.Missions;

namespace DorvaLin.App.Models.Extensions
{
    public static class TransportationOrderExtension
    {
        public static TransportationOrderEntityWrap ToEntityWrap(this TransportationOrder modelApp, string companyId)
        {
            //Entity wrap
            var orderWrap = new TransportationOrderEntityWrap();
            // This calls the TransportationOrder overload, which sets no Uid, so OrderEntity.Uid
            // stays 0.
            orderWrap.OrderEntity = modelApp.ToEntity(companyId);

            // Client is optional. A null Client leaves ClientEntity null rather than an empty
            // entity.
            orderWrap.ClientEntity = modelApp.Client?.ToEntity(companyId);

            // Loads and deliveries share OrderStepEntities and are told apart only by the
            // EOrderStepEntityType passed to ToEntity.
            orderWrap.OrderStepEntities = new List<OrderStepEntity>();
            orderWrap.PackagingEntities = new List<PackagingEntity>();
            // Loads and Deliveries are iterated without a null check, unlike the other
            // collections, so both must be non-null lists. A load's Packages list may be null.
            modelApp.Loads.ForEach(load =>
            {
                var loadEntity = load.ToEntity(EOrderStepEntityType.Load);
                loadEntity.OrderId = modelApp.Id;
                orderWrap.OrderStepEntities.Add(loadEntity);
                //Packaging
                load.Packages?.ForEach(package => {
                    var packageEntity = package.ToEntity();
                    // Packagings link to their step's Id, not the order's. For example, a package
                    // under load 12 of order 40 gets OrderStepId 12.
                    packageEntity.OrderStepId = load.Id;
                    orderWrap.PackagingEntities.Add(packageEntity);
                });
            });
            // Deliveries are appended after every load, so OrderStepEntities lists all loads first
            // and then all deliveries.
            modelApp.Deliveries.ForEach(delivery =>
            {
                var deliveryEntity = delivery.ToEntity(EOrderStepEntityType.Delivery);
                deliveryEntity.OrderId = modelApp.Id;
                orderWrap.OrderStepEntities.Add(deliveryEntity);
                //Packaging
                delivery.Packages?.ForEach(package => {
                    var packageEntity = package.ToEntity();
                    packageEntity.OrderStepId = delivery.Id;
                    orderWrap.PackagingEntities.Add(packageEntity);
                });
            });

            // OrderStepPairs, Articles, HandlingUnits and HazardousProducts may each be null, and
            // each then yields an empty list instead of null.
            orderWrap.OrderStepPairEntities = new List<OrderStepPairEntity>();
            //Load/Delivery pair
            modelApp.OrderStepPairs?.ForEach(osp =>
            {
                var pairEntity = osp.ToEntity();
                pairEntity.OrderId = modelApp.Id;
                orderWrap.OrderStepPairEntities.Add(pairEntity);
            });

            orderWrap.ArticleEntities = new List<ArticleEntity>();
            modelApp.Articles?.ForEach(article =>
            {
                var articleEntity = article.ToEntity();
                articleEntity.OrderId = modelApp.Id;
                orderWrap.ArticleEntities.Add(articleEntity);
            });

            orderWrap.HandlingUnitEntities = new List<HandlingUnitEntity>();
            modelApp.HandlingUnits?.ForEach(um =>
            {
                // Handling units and hazardous materials take companyId in their conversion; step
                // pairs and articles do not.
                var umEntity = um.ToEntity(companyId);
                umEntity.OrderId = modelApp.Id;
                orderWrap.HandlingUnitEntities.Add(umEntity);
            });

            //CLP de la mission
            orderWrap.HazardousMaterialEntities = new List<HazardousMaterialEntity>();
            modelApp.HazardousProducts?.ForEach(hazmat =>
            {
                var hazmatEntity = hazmat.ToEntity(companyId);
                hazmatEntity.OrderId = modelApp.Id;
                orderWrap.HazardousMaterialEntities.Add(hazmatEntity);
            });

            return orderWrap;
        }

        public static TransportationOrderEntity ToEntity(this TransportationOrder modelApp, string companyId)
        {
            // GetValueOrDefault turns a missing Hatchback or hazard or temperature flag into
            // false. SyncDate is split into its DateTime part, which drops the offset, and Unix
            // seconds: 10:00 at +02:00 stores 10:00 but seconds for 08:00 UTC. Each list is stored
            // as JSON text, and a null list becomes "null".
            return new TransportationOrderEntity()
            {
                CompanyId = companyId,
                OrderId = modelApp.Id,
                Number = modelApp.Number,
                Reference = modelApp.Reference,
                Hatchback = modelApp.Hatchback.GetValueOrDefault(),
                HasHazardousMaterials = modelApp.HasHazardousMaterials.GetValueOrDefault(),
                HasRegulatedTemperature = modelApp.HasRegulatedTemperature.GetValueOrDefault(),
                SyncDate = modelApp.SyncDate.DateTime,
                SyncDateTimestamp = modelApp.SyncDate.ToUnixTimeSeconds(),
                Memo = JsonConvert.SerializeObject(modelApp.Memo),
                CustomStringParameters = JsonConvert.SerializeObject(modelApp.CustomStringParameters),
                CustomDateParameters = JsonConvert.SerializeObject(modelApp.CustomDateParameters),
                CustomDecimalParameters = JsonConvert.SerializeObject(modelApp.CustomDecimalParameters),
                CustomIntParameters = JsonConvert.SerializeObject(modelApp.CustomIntParameters),
                CustomBoolParameters = JsonConvert.SerializeObject(modelApp.CustomBoolParameters),
                CustomValues = JsonConvert.SerializeObject(modelApp.CustomValues),
            };
        }

        public static TransportationOrderEntity ToEntity(this TransportationOrderApp modelApp, string companyId)
        {
            // The cast selects the TransportationOrder overload. The app object's Uid is then
            // copied so the entity keeps the same primary key.
            var entity = ((TransportationOrder)modelApp).ToEntity(companyId);
            entity.Uid = modelApp.Uid;
            return entity;
        }

        public static TransportationOrderApp ToApp(this TransportationOrderEntity modelEntity)
        {
            // All child lists start empty because ToApp restores only the order's own columns.
            // SyncDate is rebuilt from SyncDateTimestamp through ToDateTime, not from the SyncDate
            // column.
            var entity = new TransportationOrderApp
            {
                Uid = modelEntity.Uid,

                Id = modelEntity.OrderId,
                Number = modelEntity.Number,
                Reference = modelEntity.Reference,
                Hatchback = modelEntity.Hatchback,
                HasHazardousMaterials = modelEntity.HasHazardousMaterials,
                HasRegulatedTemperature = modelEntity.HasRegulatedTemperature,

                Articles = new List<Article>(),
                Deliveries = new List<OrderStep>(),
                Loads = new List<OrderStep>(),
                HandlingUnits = new List<HandlingUnit>(),
                HazardousProducts = new List<HazardousMaterial>(),
                OrderStepPairs = new List<OrderStepPair>(),

                SyncDate = modelEntity.SyncDateTimestamp.ToDateTime(),
            };
            // These six columns are parsed without a null check, so they must hold JSON text,
            // which ToEntity always writes. The text "null" gives a null list.
            entity.Memo = JsonConvert.DeserializeObject<List<string>>(modelEntity.Memo);
            entity.CustomStringParameters = JsonConvert.DeserializeObject<List<string>>(modelEntity.CustomStringParameters);
            entity.CustomDateParameters = JsonConvert.DeserializeObject<List<DateTime?>>(modelEntity.CustomDateParameters);
            entity.CustomDecimalParameters = JsonConvert.DeserializeObject<List<double?>>(modelEntity.CustomDecimalParameters);
            entity.CustomIntParameters = JsonConvert.DeserializeObject<List<int?>>(modelEntity.CustomIntParameters);
            entity.CustomBoolParameters = JsonConvert.DeserializeObject<List<bool?>>(modelEntity.CustomBoolParameters);
            // When CustomValues is a null column, entity.CustomValues keeps whatever
            // TransportationOrderApp initializes it to.
            if (modelEntity.CustomValues != null)
                entity.CustomValues = JsonConvert.DeserializeObject<List<string>>(modelEntity.CustomValues);

            return entity;
        }

        /// <summary>
        /// Recherche l'étape de la mission à l'intérieur de la commande de transport.
        /// </summary>
        public static OrderStep OrderStep(this TransportationOrder modelApp, IMission missionSource)
        {
            // Loads are searched before Deliveries, so a load wins when both share the step id.
            // For example, OrderStepId 7 with load ids [5] and delivery ids [7] returns the
            // delivery. A null order or null step lists fall through to null.
            OrderStep currentOrderStep = null;
            //recherche de l'étape associé à la mission sur les chargements
            currentOrderStep = modelApp?.Loads?.FirstOrDefault(load => load.Id == missionSource.OrderStepId);
            if (currentOrderStep is not null) return currentOrderStep;
            //Si on a pas trouvé l'étape on continu à chercher sur les dechargements
            currentOrderStep = modelApp?.Deliveries?.FirstOrDefault(load => load.Id == missionSource.OrderStepId);
            if (currentOrderStep is not null) return currentOrderStep;

            return null;
        }
    }
}
