// Stand-in for the maker's Gdv device library (Core): roles, connection and login states,
// dongle states and error kinds as the controller reports them.
namespace Pridenia.Gdv.Core
{
  // Same values as the service tool's own UserRole, which casts between the two.
  public enum UserRole : uint
  {
    NotAssigned = 0,
    BuildingControl = 1000,
    FactoryService = 2100,
    Service = 2200,
    ObjectManager = 2300,
  }

  // Callers spell some states two ways; aliases share one value.
  public enum ConnectionState
  {
    Disconnected = 0,
    ConnectedToOfflineServer = 1,
    localConnected = ConnectedToOfflineServer,
    Connected = ConnectedToOfflineServer,
    ConnectedToGatewayButNotLoggedIn = 2,
    ConnectedToServer = 3,
    connected = ConnectedToServer,
    LoggedIn = ConnectedToServer,
  }

  public enum State
  {
    Invalid = 0,
    LoginFailedUnknownUser,
    LoginFailedWrongPassword,
    LoginFailedHigherClientAttached,
    LoginConfirmationRequired,
    LoginFailedToManyUsers,
    LoginFailedAttemptsReached,
    LoginFailedAuthenticationError,
    LoginFailedGFZUserNotAssignedDongle,
    LoginFailedGFZDongleIsBlocked,
    LoginFailedGFZUnknownDongle,
    DisconnectedDueToForcefullyDelete,
  }

  // Order matches the service tool's GDVDongleState (no dongle, one dongle, too many).
  public enum DongleState
  {
    NotConnected = 0,
    Connected = 1,
    ConnectedToMonitor = 2,
  }

  public enum ErrorType
  {
    DataPointError = 1,
    ProxyError = 2,
  }
}
