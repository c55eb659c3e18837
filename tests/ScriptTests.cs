/*
 * Runs Script.Run on the in-memory Model and checks what it leaves behind: each listed kind gains
 * its code, a part already coded keeps its own, a part of an unlisted kind gains nothing, and the
 * selection filter ends at standard.
 */
using System.Linq;
using Stubs;
using Tekla.Technology.Akit.UserScript;
using Xunit;

namespace Tests
{
  public class ScriptTests
  {
    [Fact]
    public void RunClassifiesOnlyUnclassifiedMembersAndRestoresTheFilter()
    {
      var codes = new (string Kind, string Code)[] { ("Column", "1"), ("Beam", "2"), ("Brace", "3"), ("Stair", "8"), ("Ladder", "9"), ("Handrail", "10"), ("Grating", "11"), ("Plate", "12") };
      var model = new Model();
      model.Parts.AddRange(codes.Select(member => new Part(member.Kind)));
      var classified = new Part("Beam");
      // This 9 differs from a fresh Beam's 2, so a kept 9 shows that the Model's _Not filter left
      // this part out of the selection.
      classified.Attributes["CISASEMTYPE"] = "9";
      var other = new Part("Slab");
      model.Parts.Add(classified);
      model.Parts.Add(other);

      Script.Run(model);

      Assert.Equal(codes.Select(member => member.Code), model.Parts.Take(codes.Length).Select(part => part.Attributes["CISASEMTYPE"]));
      Assert.Equal("9", classified.Attributes["CISASEMTYPE"]);
      Assert.Empty(other.Attributes);
      Assert.Equal("standard", model.Value("main_frame", "sel_filter"));
    }
  }
}
