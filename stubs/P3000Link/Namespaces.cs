// Stands in for the parts of the device connection library that the form imports but names
// nothing from. A namespace exists in a referenced library only through a type in it, so each
// holds one empty marker.
namespace KComm.Logger { internal static class Marker { } }
namespace KComm.HIDDevice { internal static class Marker { } }
namespace KComm.Protocols { internal static class Marker { } }
namespace ClientApi { internal static class Marker { } }
