/*
 * Holds shared layout constants and the enums for icon kinds, menu items and tabs. Most
 * TabMenuItems names join a MainTabMenuItems name and a sub-item with an underscore; the others
 * match a main item directly.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls
{
    /// <summary>
    /// Const members, so both margins (7 each) are read from the type without creating an instance.
    /// </summary>
    public struct BT { public const int LeftMargin = 7;  public const int TextMargin = 7; }

    public enum IconType
    {
        Default,
        Application,
        Asterisk,
        Error,
        Exclamation,
        Hand,
        Information,
        Question,
        Shield,
        Warning,
        WinLogo
    }

    public enum TabMenuItems
    {
        /// <summary>
        /// Being first, this is the value of default(TabMenuItems) and of an unset field.
        /// </summary>
        __none,
        shipButton_shipButton,
        shipButton_returnShipment,
        shipButton_shipIPD,
        shipButton_shipmentsInProgress,
        shipButton_mailroomProcessing,
        shipButton_shipmentHistory,
        shipButton_endOfDay,
        pickupButton_schedulePickupButton,
        pickupButton_overviewPickupButton,
        databasesButton_addressBook,
        databasesButton_commodities,
        trackButton,
        exportDocumentsButton,
        preferencesButton,
        reportsButton,
        messageButton,
        Reports
    }/*End Enum TabMenuItems*/

    public enum MainTabMenuItems
    {
        shipButton,
        pickupButton,
        databasesButton,
        trackButton,
        exportDocumentsButton,
        preferencesButton,
        reportsButton
    }/*End Enum MainTabMenuItems*/

    public enum TabSelection
    {
        /// <summary>
        /// Being first, this is the default TabSelection value.
        /// </summary>
        none,
        preferencesTabShipping,
        preferencesTabReturnShipping,
        preferencesTabPickup,
        reportTabStandard,
        reportTabAdvbanced
    }
}
