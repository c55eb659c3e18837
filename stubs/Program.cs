// The start: does what the modelling program does when the macro is run. It loads the model file
// named by its one argument, runs Script.Run on the stand-in and prints the parts afterwards.
using System;
using System.IO;

namespace Stubs
{
  public static class Program
  {
    public static void Main(string[] args)
    {
      var model = new Model();
      // One part a line: its kind, then its present CISASEMTYPE code where it has one.
      foreach (var line in File.ReadLines(args[0]))
      {
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        var part = new Part(words[0]);
        if (words.Length > 1)
        {
          part.Attributes["CISASEMTYPE"] = words[1];
        }
        model.Parts.Add(part);
      }
      Tekla.Technology.Akit.UserScript.Script.Run(model);
      foreach (var part in model.Parts)
      {
        Console.WriteLine(part.Kind + (part.Attributes.TryGetValue("CISASEMTYPE", out var code) ? " " + code : ""));
      }
      Console.WriteLine("sel_filter: " + model.Value("main_frame", "sel_filter"));
    }
  }
}
