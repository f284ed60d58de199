// Stands in for the namespace KCommLib of the device communication library. Form1.cs imports it
// but uses nothing from it.
namespace KCommLib
{
}
