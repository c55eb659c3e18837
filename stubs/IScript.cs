// A stand-in for the modelling program's macro interface, with only the members that the macro
// calls. The program hands an implementation of it to Script.Run.
namespace Tekla.Technology.Akit
{
  public interface IScript
  {
    void ValueChange(string dialog, string field, string value);
    void Callback(string command, string parameter, string dialog);
    void PushButton(string button, string dialog);
    void TabChange(string dialog, string tabSet, string tab);
  }
}
