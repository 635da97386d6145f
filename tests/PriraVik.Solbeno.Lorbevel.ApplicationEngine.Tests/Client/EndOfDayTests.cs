using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.ApplicationShipEngine;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Shipping.IP;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Utility;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shipping;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Tests.Business;
using Xunit;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Tests.Client
{
    /// <summary>
    /// The end of day over the server's services, as the end-of-day page runs it, with the
    /// carrier's servers replaced by bin/PriraVik.Solbeno.CarrierServer.exe.
    /// </summary>
    [Collection("Server")]
    public class EndOfDayTests
    {
        /// <summary>
        /// Two shipments shipped today are uploaded and closed by the end of day: they are C, in
        /// the history and in the track history.
        /// </summary>
        [Fact]
        public void EndOfDayClosesShippedShipmentsIntoTheHistory()
        {
            using (Process carrier = CarrierDownloadTests.StartCarrier())
            {
                Controller controller = Controller.GetInstance();
                LoginRejectReason reason;
                Assert.Equal(LoginResult.Ok, controller.Logon("ADMIN", "admin", out reason));
                List<Guid> shipped = new List<Guid>();
                foreach (SavedShipment saved in new[] { SavedShipment.Save(controller), SavedShipment.Save(controller) })
                {
                    ShippingDataSet shipment = controller.ShippingAdapter.ShipmentDetail(saved.ShipmentId);
                    shipment.Shipment[0].REAL_SERV_ID = "10";
                    // No progress popup: the slow-operation handlers of shells that earlier tests showed stay out.
                    ShipResult result = controller.ShippingAdapter.ShipmentShip(shipment, new List<int>(), false, true);
                    Assert.False(result.ShipmentLabelResponse.HasError, result.ShipmentLabelResponse.Error?.Message);
                    shipped.Add(saved.ShipmentId);
                }

                EodUploadResponse upload = controller.EndOfDayAdapter.UploadShipments("A", false, true);
                Assert.Equal(EODResult.COMPLETED, upload.EodResult);
                EodUploadResponse updated = controller.EndOfDayAdapter.UpdateUploadedShipments(upload, false);
                Assert.Equal(EODResult.COMPLETED, updated.EodResult);
                Assert.True(controller.EndOfDayAdapter.MoveClosedShipmentsToHistory("A") >= 2);

                TrackHistoryDataSet.ShippingHistoryDataTable history = ServiceChannel.Create<ITrackHistory>().ShippingHistoryList();
                foreach (Guid shipmentId in shipped)
                {
                    ShippingDataSet.ShipmentRow shipment = controller.ShippingAdapter.ShipmentDetail(shipmentId).Shipment[0];
                    Assert.Equal("C", shipment.SHIP_STAT);
                    Assert.True(shipment.HISTORY_FLAG);
                    Assert.Contains(history, row => row.SHIPMEN_ID == shipmentId && row.SHIP_STAT == "C");
                }
                carrier.StandardInput.WriteLine();
                carrier.WaitForExit(10000);
            }
        }

        /// <summary>
        /// The hourly upload takes the upload's answer as the end of day does: a shipment shipped
        /// today is closed, and the background log says that the upload finished.
        /// </summary>
        [Fact]
        public void HourlyUploadClosesAShippedShipmentAndLogsItsSuccess()
        {
            using (Process carrier = CarrierDownloadTests.StartCarrier())
            {
                UserContext admin = new UserContext { UserID = "ADMIN", GroupId = 1, GroupLevel = 1, CultureName = "en-US" };
                Guid shipmentId = Shipments.SavedShipment(Shipments.SavedRecipient(Shipments.Unique("Hourly ")), "O", Shipments.Unique("REF"), 1m).Shipment[0].SHIPMEN_ID;
                ShipResult result = new ShippingFacade().ShipmentShip(new ShippingFacade().ShipmentDetail(shipmentId), new List<int>(), false, admin);
                Assert.False(result.ShipmentLabelResponse.HasError, result.ShipmentLabelResponse.Error?.Message);

                typeof(ApplicationShipEngineFacade).GetMethod("HourlyUploadWorkerThread", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(ApplicationShipEngineFacade.GetInstance(), new object[] { null });

                Assert.Equal("C", new ShippingFacade().ShipmentDetail(shipmentId).Shipment[0].SHIP_STAT);
                Assert.Equal("The upload has finished.", new UtilityFacade().BackgroundLogList().First(r => r.TASK_TYPE == "Hourly upload").TASK_STATUS);
                carrier.StandardInput.WriteLine();
                carrier.WaitForExit(10000);
            }
        }
    }
}
