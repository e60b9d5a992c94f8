using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using WBSD_UI;
using WBSD_UI.Elements;
using Xunit;

namespace WBSD.Tests
{
    /// <summary>
    /// The rules the jobs rest on: the parameter table on the wire, and the data files that ship
    /// with the program.
    /// </summary>
    public partial class JobTests
    {
        [Fact]
        public void T04_Parameters_GoOverTheWireByTheTableAndAFailedReplyIsRejected()
        {
            ParameterStorage ps = ParameterStorage.GetParameterStorage();
            int id = ps.GetParameterId(Modules.PIB, "PAR_CURRENCY_UI_DECIMALS");
            app.StandIn.SetParameter(Modules.PIB, id, 2);
            // The two true arguments make Get send a read frame, which the next line checks was
            // sent.
            Assert.Equal(2, ps.Get(Modules.PIB, "PAR_CURRENCY_UI_DECIMALS", true, true));
            Assert.True(Sent(Read(Modules.PIB, "PAR_CURRENCY_UI_DECIMALS")));

            Assert.True(ps.Set(Modules.PIB, "PAR_CURRENCY_UI_DECIMALS", 3));
            // The id goes out as four bytes, high byte first, followed by the value in four bytes:
            // id 0x00010203 would give 0, 1, 2, 3, then 0, 0, 0, 3.
            Assert.True(Sent(0x02, 0xB7, 0x21, 0x21, (byte)(id >> 24), (byte)(id >> 16), (byte)(id >> 8), (byte)id, 0, 0, 0, 3));
            Assert.Equal(3, app.StandIn.GetParameter(Modules.PIB, id));

            // A board that lacks the parameter answers id -1: the write fails and the value stays.
            int counter = ps.GetParameterId(Modules.MCB, "PAR_BTN44_DRINK_COUNT_LARGE_ICED");
            app.StandIn.SetParameter(Modules.MCB, counter, 7);
            Assert.Equal(7, ps.Get(Modules.MCB, "PAR_BTN44_DRINK_COUNT_LARGE_ICED", true, true));
            app.StandIn.SetAbsent(Modules.MCB, counter);
            Assert.False(ps.Set(Modules.MCB, "PAR_BTN44_DRINK_COUNT_LARGE_ICED", 8));
            // A fresh read from the dispenser still returns 7, so the failed write changed
            // nothing.
            Assert.Equal(7, ps.Get(Modules.MCB, "PAR_BTN44_DRINK_COUNT_LARGE_ICED", true, true));
        }

        [Fact]
        public void T17_Files_SettingsLoadAndEveryTextTheCodeUsesIsInTheLanguageFile()
        {
            AppSettings settings = AppSettings.GetAppSettings();
            Assert.True(Directory.Exists(settings.PlatformPackagePath));
            Assert.Equal("LanguageFile_English.txt", settings.LanguageFile);

            // Climbs five folders from the test output directory to reach the src folder.
            string src = Path.Combine(App.Dir, "..", "..", "..", "..", "..", "src");
            // Takes quoted keys ending in a letter or digit and not followed by +, so prefixes
            // that are joined to a number at run time are left out.
            var keys = Directory.GetFiles(src, "*.cs", SearchOption.AllDirectories)
                .SelectMany(f => Regex.Matches(File.ReadAllText(f), "\"(TXT_[A-Z0-9_]*[A-Z0-9])\"(?!\\s*\\+)").Cast<Match>())
                .Select(m => m.Groups[1].Value)
                .Concat(Enum.GetNames(typeof(Modules)).Select(m => "TXT_MOD_" + m))
                .Concat(from c in new[] { 1, 2, 4 } from r in Enumerable.Range(1, 4) where c * 10 + r != 44 select "TXT_BTN" + c + r + "_STATE")
                .Distinct().ToList();
            // A count this high shows that the path and the regex found the source files.
            Assert.True(keys.Count > 700);
            // "Label not found" is the text that GetText returns for a key missing from the
            // language file.
            Assert.Empty(keys.Where(k => Language.GetLanguage().GetText(k) == "Label not found"));
        }

        [Fact]
        public void T18_Recipes_EachDispenserTypeGetsItsRecipesForTheButtonsOutlet()
        {
            ParameterStorage ps = ParameterStorage.GetParameterStorage();
            WBSDForm form = WBSDForm.GetWBSDForm();
            DispenserType type = form.DispenserType;
            try
            {
                // Button 11 is on the left outlet, which the left BIB (coffee) and the middle BIB
                // (milk) feed. Each type with the foam systems it is made with.
                foreach (var t in new[] { Tuple.Create(DispenserType.C100, 0), Tuple.Create(DispenserType.C100, 1),
                                          Tuple.Create(DispenserType.C160, 0), Tuple.Create(DispenserType.C160, 1),
                                          Tuple.Create(DispenserType.C300, 0), Tuple.Create(DispenserType.C600, 1),
                                          Tuple.Create(DispenserType.C700, 1) })
                {
                    form.DispenserType = t.Item1;
                    ps.Set(Modules.MCB, "PAR_BIBL_FOAM_SYSTEM", t.Item2);
                    // Asks for the recipes of button 11 on the outlet, as set by the dispenser
                    // type and foam system just chosen.
                    var recipes = RecipeConfig.GetRecipeConfig().GetButtonRecipes(ps, 1, 1, false);
                    Assert.Contains("TXT_RCP_COFFEE", recipes.Select(r => r.ToString()));
                    // The first entry is left out; every other recipe may use coffee and milk
                    // only.
                    Assert.DoesNotContain(recipes.Skip(1), r => RecipeConfig.GetRecipeConfig().GetRecipe(r.ItemValue).Ingredients
                        .Any(i => i.Type != Ingredient.COFFEE && i.Type != Ingredient.MILK));
                    Assert.All(recipes, r => Assert.NotEqual("Label not found", Language.GetLanguage().GetText(r.ToString())));
                }
            }
            finally
            {
                // Restores the dispenser type, and sets the foam system to 0, even if an assert
                // failed.
                form.DispenserType = type;
                ps.Set(Modules.MCB, "PAR_BIBL_FOAM_SYSTEM", 0);
            }
        }
    }
}
