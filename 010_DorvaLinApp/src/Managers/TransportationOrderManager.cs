/*
 * Persists transportation orders in SQLite as one order row plus child rows for steps, step pairs,
 * articles, hazardous materials, handling units and packagings, each table behind its own storage
 * service on the shared connection. Writes turn the domain order into an entity wrapper, upsert
 * the client and each step's third party through ThirdPartyManager, and set their Uids on the
 * entities before storing. AddIfNotExists chooses Add or Update by looking up the order Id, and
 * Update replaces all child rows of the order. GetAll rebuilds app-level orders by querying each
 * child table per order and resolving third parties by Uid.
 */
using System;
using System.Collections.Generic;
using DorvaLin.Models.Metiers.Missions;
using DorvaLin.App.Models.Entities;
using DorvaLin.App.Models.Extensions;
using DorvaLin.App.Models.Entities.Wrapper;
using DorvaLin.Utility;
using System.Linq.Expressions;
using DorvaLin.App.Services;
using DorvaLin.App.Models.App;
using DorvaLin.App.Extensions;

namespace DorvaLin.App.Managers
{
    public class TransportationOrderManager : SQLiteStorageManagerBase
    {
        private readonly SQLiteStorageService<TransportationOrderEntity> _storageOrder;
        private readonly SQLiteStorageService<OrderStepEntity> _storageOrderStep;
        private readonly SQLiteStorageService<ArticleEntity> _storageArticle;
        private readonly SQLiteStorageService<HandlingUnitEntity> _storageHandlingUnit;
        private readonly SQLiteStorageService<HazardousMaterialEntity> _storageHazard;
        private readonly SQLiteStorageService<PackagingEntity> _storagePackage;
        private readonly SQLiteStorageService<OrderStepPairEntity> _storageOrderStepPair;

        /// <summary>
        /// Passes an empty user id to the base class; only the company id is given.
        /// </summary>
        public TransportationOrderManager(string pCompId) : base(pCompId, "")
        {
            _storageOrder = new SQLiteStorageService<TransportationOrderEntity>(sqlite);
            _storageOrderStep = new SQLiteStorageService<OrderStepEntity>(sqlite);
            _storageArticle = new SQLiteStorageService<ArticleEntity>(sqlite);
            _storageHandlingUnit = new SQLiteStorageService<HandlingUnitEntity>(sqlite);
            _storageHazard = new SQLiteStorageService<HazardousMaterialEntity>(sqlite);
            _storagePackage = new SQLiteStorageService<PackagingEntity>(sqlite);
            _storageOrderStepPair = new SQLiteStorageService<OrderStepPairEntity>(sqlite);

        }

        /// <summary>
        /// Each load or delivery that has a third party must have a wrapper entity whose
        /// OrderStepId equals its Id, because Find returns null otherwise and the Uid is then set
        /// on null.
        /// </summary>
        public void Add(TransportationOrder order)
        {
            var orderWrap = order.ToEntityWrap(DefaultCompanyId);
            var tpm = new ThirdPartyManager(DefaultCompanyId);
            // ClientUid stays 0 when the order has no client.
            int ClientId = 0;
            if (order.Client is not null)
            {
                // AddIfNotExists followed by Get by code yields the stored Uid whether the client
                // was just inserted or already present.
                tpm.AddIfNotExists(order.Client);
                ClientId = tpm.Get(order.Client.Code).Uid;
            }
            orderWrap.OrderEntity.ClientUid = ClientId;
            // A null Loads or Deliveries list is skipped by the null-conditional call, leaving
            // those steps with no third-party Uid set here.
            order.Loads?.ForEach(
                load =>
            {
                int ThirdPartyUid = 0;
                if (load.ThirdParty is not null)
                {
                    tpm.AddIfNotExists(load.ThirdParty);
                    ThirdPartyUid = tpm.Get(load.ThirdParty.Code).Uid;
                    var OrderStepToUpdate = orderWrap.OrderStepEntities.Find(ose => ose.OrderStepId == load.Id);
                    OrderStepToUpdate.ThirdPartyUid = ThirdPartyUid;
                }
            });
            order.Deliveries?.ForEach(
                delivery =>
            {
                int ThirdPartyUid = 0;
                if (delivery.ThirdParty is not null)
                {
                    tpm.AddIfNotExists(delivery.ThirdParty);
                    ThirdPartyUid = tpm.Get(delivery.ThirdParty.Code).Uid;
                    var OrderStepToUpdate = orderWrap.OrderStepEntities.Find(ose => ose.OrderStepId == delivery.Id);
                    OrderStepToUpdate.ThirdPartyUid = ThirdPartyUid;
                }
            });
            // The order row goes in first, then every child table is filled from the wrapper's
            // lists.
            _storageOrder.InsertItem(orderWrap.OrderEntity);
            _storageOrderStep.InsertAllItems(orderWrap.OrderStepEntities);
            _storageOrderStepPair.InsertAllItems(orderWrap.OrderStepPairEntities);
            _storageArticle.InsertAllItems(orderWrap.ArticleEntities);
            _storageHazard.InsertAllItems(orderWrap.HazardousMaterialEntities);
            _storageHandlingUnit.InsertAllItems(orderWrap.HandlingUnitEntities);
            _storagePackage.InsertAllItems(orderWrap.PackagingEntities);
        }

        /// <summary>
        /// Existence is checked on OrderId alone, without the company filter that GetAll applies; a
        /// found row's Uid is passed to Update so the order row is overwritten in place.
        /// </summary>
        public void AddIfNotExists(TransportationOrder order)
        {
            var me = _storageOrder.GetItem(to => to.OrderId == order.Id);
            if (me is null)
            {
                XDebug.WriteLine($"TransportationOrder {order.Id} does not exist. Adding it");
                Add(order);
            }
            else
            {
                XDebug.WriteLine("TransportationOrder Already Exists");
                Update(order, me.Uid);
            }
        }

        /// <summary>
        /// Each order goes through AddIfNotExists, so if a batch repeats an Id, later occurrences
        /// update the row written by the first.
        /// </summary>
        public void AddRange(IEnumerable<TransportationOrder> orders)
        {
            orders.ForEach(order => AddIfNotExists(order));
        }

        /// <summary>
        /// Packagings are linked to steps only, so they are removed per step before the step
        /// itself; the other child tables are cleared by OrderId.
        /// </summary>
        public void Delete(TransportationOrderApp orderApp)
        {
            _storageOrder.DeleteItem(orderApp.Id);

            // Steps are read before being deleted so their OrderStepId can select the packagings
            // to remove.
            _storageOrderStep.GetItems(stepEnt => stepEnt.OrderId == orderApp.Id)
                .ForEach(stepEnt =>
                {
                    _storagePackage.DeleteWhere(packEnt => packEnt.OrderStepId == stepEnt.OrderStepId);
                    _storageOrderStep.DeleteItem(stepEnt);
                });

            _storageOrderStepPair.DeleteWhere(ospEnt => ospEnt.OrderId == orderApp.Id);
            _storageArticle.DeleteWhere(artEnt => artEnt.OrderId == orderApp.Id);
            _storageHazard.DeleteWhere(artEnt => artEnt.OrderId == orderApp.Id);
            _storageHandlingUnit.DeleteWhere(artEnt => artEnt.OrderId == orderApp.Id);

        }

        /// <summary>
        /// For each order of DefaultCompanyId, loads and deliveries are read as steps of type Load
        /// and Delivery, each filled with its packagings by step Id, and client and third parties
        /// are resolved by Uid through one ThirdPartyManager. Cost grows with data: per order one
        /// query per child table plus one packaging query per step, so an order with 2 loads and 3
        /// deliveries issues 5 packaging queries.
        /// </summary>
        public List<TransportationOrderApp> GetAll()
        {

            var lstToa = new List<TransportationOrderApp>();
            var tpm = new ThirdPartyManager(DefaultCompanyId);
            _storageOrder.GetItems(m => m.CompanyId == DefaultCompanyId)
                .ForEach(toe =>
                {
                    TransportationOrderApp currentOrderApp = toe.ToApp();
                    currentOrderApp.Client = tpm.Get(toe.ClientUid);
                    _storageOrderStep.GetItems(orderStep => orderStep.Type == EOrderStepEntityType.Load && orderStep.OrderId == currentOrderApp.Id)
                    .ForEach(loadEnt =>
                    {
                        OrderStepApp loadApp = loadEnt.ToApp();
                        loadApp.ThirdParty = tpm.Get(loadEnt.ThirdPartyUid);
                        _storagePackage.GetItems(package => package.OrderStepId == loadApp.Id)
                        .ForEach(packEnt => loadApp.Packages.Add(packEnt.ToPackagingApp()));
                        currentOrderApp.Loads.Add(loadApp);
                    });

                    _storageOrderStep.GetItems(orderStep => orderStep.Type == EOrderStepEntityType.Delivery && orderStep.OrderId == currentOrderApp.Id)
                    .ForEach(delivEnt =>
                    {
                        OrderStepApp delivApp = delivEnt.ToApp();
                        delivApp.ThirdParty = tpm.Get(delivEnt.ThirdPartyUid);
                        _storagePackage.GetItems(package => package.OrderStepId == delivApp.Id)
                        .ForEach(packEnt => delivApp.Packages.Add(packEnt.ToPackagingApp()));
                        currentOrderApp.Deliveries.Add(delivApp);
                    });

                    _storageOrderStepPair.GetItems(osp => osp.OrderId == currentOrderApp.Id)
                    .ForEach(ospEnt => currentOrderApp.OrderStepPairs.Add(ospEnt.ToApp()));

                    _storageArticle.GetItems(articleEnt => articleEnt.OrderId == currentOrderApp.Id)
                    .ForEach(articleEnt => currentOrderApp.Articles.Add(articleEnt.ToArticle()));

                    _storageHazard.GetItems(hazmat => hazmat.OrderId == currentOrderApp.Id)
                    .ForEach(haz => currentOrderApp.HazardousProducts.Add(haz.ToHazardousMaterial()));

                    _storageHandlingUnit.GetItems(umEnt => umEnt.OrderId == currentOrderApp.Id)
                    .ForEach(um => currentOrderApp.HandlingUnits.Add(um.ToHandlingUnitApp()));

                    lstToa.Add(currentOrderApp);
                });
            return lstToa;
        }

        /// <summary>
        /// Looks up by primary key and maps only the order row; unlike GetAll it queries no child
        /// table and sets no client. Returns null when absent.
        /// </summary>
        public TransportationOrderApp Get(int orderId)
        {
            var te = _storageOrder.GetItem(orderId);
            return te is null ? null : te.ToApp();
        }

        /// <summary>
        /// Empties all seven tables for every company, not just DefaultCompanyId.
        /// </summary>
        public void Purge()
        {
            _storageOrder.DeleteAll();
            _storageOrderStep.DeleteAll();
            _storageOrderStepPair.DeleteAll();
            _storageArticle.DeleteAll();
            _storageHazard.DeleteAll();
            _storageHandlingUnit.DeleteAll();
            _storagePackage.DeleteAll();
        }

        /// <summary>
        /// Rebuilds third-party links the same way as Add, then writes the order row under the
        /// given OrderUid and replaces each child table's rows for order.Id by deleting them and
        /// inserting the wrapper's entities.
        /// </summary>
        public void Update(TransportationOrder order, int OrderUid)
        {
            var orderWrap = order.ToEntityWrap(DefaultCompanyId);
            var tpm = new ThirdPartyManager(DefaultCompanyId);
            int ClientId = 0;
            if (order.Client is not null)
            {
                tpm.AddIfNotExists(order.Client);
                ClientId = tpm.Get(order.Client.Code).Uid;
            }
            // Setting the stored Uid makes UpdateItem overwrite the existing row rather than
            // target the Uid produced by the conversion.
            orderWrap.OrderEntity.Uid = OrderUid;
            orderWrap.OrderEntity.ClientUid = ClientId;
            order.Loads?.ForEach(
                load =>
            {
                int ThirdPartyUid = 0;
                if (load.ThirdParty is not null)
                {
                    tpm.AddIfNotExists(load.ThirdParty);
                    ThirdPartyUid = tpm.Get(load.ThirdParty.Code).Uid;
                    var OrderStepToUpdate = orderWrap.OrderStepEntities.Find(ose => ose.OrderStepId == load.Id);
                    OrderStepToUpdate.ThirdPartyUid = ThirdPartyUid;
                }
            });
            order.Deliveries?.ForEach(
                delivery =>
            {
                int ThirdPartyUid = 0;
                if (delivery.ThirdParty is not null)
                {
                    tpm.AddIfNotExists(delivery.ThirdParty);
                    ThirdPartyUid = tpm.Get(delivery.ThirdParty.Code).Uid;
                    var OrderStepToUpdate = orderWrap.OrderStepEntities.Find(ose => ose.OrderStepId == delivery.Id);
                    OrderStepToUpdate.ThirdPartyUid = ThirdPartyUid;
                }
            });

            _storageOrder.UpdateItem(orderWrap.OrderEntity);
            // Must run before the steps are deleted, because old packagings are only reachable
            // through the old steps' OrderStepId.
            _storageOrderStep.GetItems(os => os.OrderId == order.Id)
            .ForEach(ordStep =>
            {
                _storagePackage.DeleteWhere(t => t.OrderStepId == ordStep.OrderStepId);
            });
            _storageOrderStep.DeleteWhere(t => t.OrderId == order.Id);
            _storageOrderStep.InsertAllItems(orderWrap.OrderStepEntities);
            _storageOrderStepPair.DeleteWhere(t => t.OrderId == order.Id);
            _storageOrderStepPair.InsertAllItems(orderWrap.OrderStepPairEntities);
            _storageArticle.DeleteWhere(t => t.OrderId == order.Id);
            _storageArticle.InsertAllItems(orderWrap.ArticleEntities);
            _storageHazard.DeleteWhere(t => t.OrderId == order.Id);
            _storageHazard.InsertAllItems(orderWrap.HazardousMaterialEntities);
            _storageHandlingUnit.DeleteWhere(t => t.OrderId == order.Id);
            _storageHandlingUnit.InsertAllItems(orderWrap.HandlingUnitEntities);
            // New packagings are inserted last, after all old packagings for this order's previous
            // steps were deleted.
            _storagePackage.InsertAllItems(orderWrap.PackagingEntities);
        }

        /// <summary>
        /// Writes only the order row and each article from the app model; steps, step pairs,
        /// hazardous materials, handling units and packagings keep their stored values.
        /// </summary>
        public void Update(TransportationOrderApp orderApp)
        {
            _storageOrder.UpdateItem(orderApp.ToEntity(DefaultCompanyId));
            orderApp.Articles.ForEach(Art =>
            {
                _storageArticle.UpdateItem(Art.ToEntity());
            });
        }
    }
}
