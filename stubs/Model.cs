// A plain stand-in of the modelling program: a small model of parts that a macro drives through
// IScript. It keeps each dialog's field values and the current selection, and carries out only
// the commands and buttons that the macro's job rests on; every other one does nothing.
using System.Collections.Generic;
using System.Linq;

namespace Stubs
{
  public class Part
  {
    public string Kind;
    // User-defined attributes by name; a part without CISASEMTYPE is unclassified.
    public Dictionary<string, string> Attributes = new Dictionary<string, string>();

    public Part(string kind)
    {
      Kind = kind;
    }
  }

  public class Model : Tekla.Technology.Akit.IScript
  {
    private static readonly string[] modifyButtons = { "modify_button", "modify", "dia_ca_modify", "dia_pa_modify" };

    public List<Part> Parts = new List<Part>();
    // Field values by dialog; they last for the whole run, as the program's dialogs do.
    private readonly Dictionary<string, Dictionary<string, string>> dialogs = new Dictionary<string, Dictionary<string, string>>();
    private List<Part> selected = new List<Part>();

    public string Value(string dialog, string field)
    {
      return Fields(dialog).TryGetValue(field, out var value) ? value : null;
    }

    public void ValueChange(string dialog, string field, string value)
    {
      Fields(dialog)[field] = value;
    }

    public void Callback(string command, string parameter, string dialog)
    {
      if (command != "acmdSelectAll")
      {
        return;
      }
      // CIS_<kind>_Not passes only the parts of that kind that have no code yet.
      var filter = Value("main_frame", "sel_filter");
      selected = Parts.Where(part => filter == "standard"
        || (filter == "CIS_" + part.Kind + "_Not" && !part.Attributes.ContainsKey("CISASEMTYPE"))).ToList();
    }

    public void PushButton(string button, string dialog)
    {
      var fields = Fields(dialog);
      if (button == "on_off_button")
      {
        foreach (var flag in fields.Keys.Where(field => field.EndsWith("_en")).ToList())
        {
          fields[flag] = fields[flag] == "1" ? "0" : "1";
        }
      }
      else if (modifyButtons.Contains(button))
      {
        // A modify writes only the fields whose enable flag is on.
        foreach (var field in fields.Keys.Where(field => Value(dialog, field + "_en") == "1"))
        {
          foreach (var part in selected)
          {
            part.Attributes[field] = fields[field];
          }
        }
      }
    }

    public void TabChange(string dialog, string tabSet, string tab)
    {
      // A tab only changes what the dialog shows.
    }

    private Dictionary<string, string> Fields(string dialog)
    {
      if (!dialogs.TryGetValue(dialog, out var fields))
      {
        dialogs[dialog] = fields = new Dictionary<string, string>();
      }
      return fields;
    }
  }
}
