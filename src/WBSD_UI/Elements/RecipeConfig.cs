/*
 * Loads recipe definitions from ConfigRecipe.csv in the startup folder. It answers which recipes a
 * button can offer and what volume and ingredient defaults a recipe has. GetRecipeConfig creates
 * one shared instance on first use, reading ingredient priorities first so each parsed ingredient
 * carries its priority and a recipe's ingredients can be ordered by it. Lookups filter the loaded
 * list by the current dispenser type and the NGF flag, and GetButtonRecipes also matches the iced
 * flag, Foamino/MMP availability and the outlet's ingredients. RecipeClear and ReloadRecipeConfig
 * replace the instance so the file and parameters are read again.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace WBSD_UI.Elements
{
    class RecipeConfig
    {
        const string PREF_DEBUG = "Recipe: ";

        /// <summary>
        /// Null until the first GetRecipeConfig call, and again after RecipeClear.
        /// </summary>
        private static RecipeConfig recipeConfig;

        /// <summary>
        /// IsNgf is set by the constructor and refreshed by each GetButtonRecipes call, and
        /// GetRecipe matches recipes against it. IsFoamino and IsMmp are set only in
        /// GetButtonRecipes.
        /// </summary>
        private bool IsNgf;
        private bool IsFoamino;
        private bool IsMmp;

        /// <summary>
        /// Indexed by (int)Ingredient. NONE gets 0, and the other entries come from MCB parameters.
        /// Each value is copied into its RecipeIngredient when the file is parsed, so changing this
        /// array later does not reorder loaded recipes.
        /// </summary>
        public int[] IngrPriorities = new int[(int)Ingredient.NROF_INGREDIENTS]; //IngrPriorities[(int)Ingredient.COFFEE] - priorite pre ingredienty
        /// <summary>
        /// Holds one entry per accepted CSV line, in file order. GetRecipe returns the first match,
        /// so file order decides between lines that share an id.
        /// </summary>
        private  List<RecipeDefinition> RecipeDefinitions = new List<RecipeDefinition>(); //Recepty z csv

        private RecipeConfig()
        {
            // The path is joined with a backslash separator.
            string configFile = System.Windows.Forms.Application.StartupPath + "\\ConfigRecipe.csv";

            // Ziskame informacie pre poradie ingredientov i nguf
            ParameterStorage ps = ParameterStorage.GetParameterStorage();

            IngrPriorities[(int)Ingredient.NONE] = 0;
            IngrPriorities[(int)Ingredient.COFFEE] = ps.Get(Modules.MCB, "PAR_COFFEE_PRIORITY");
            IngrPriorities[(int)Ingredient.DECAF] = ps.Get(Modules.MCB, "PAR_DECAF_PRIORITY");
            IngrPriorities[(int)Ingredient.CHOCO] = ps.Get(Modules.MCB, "PAR_CHOCO_PRIORITY");
            IngrPriorities[(int)Ingredient.MILK] = ps.Get(Modules.MCB, "PAR_MILK_PRIORITY");
            IngrPriorities[(int)Ingredient.TEA] = ps.Get(Modules.MCB, "PAR_TEA_PRIORITY");

            // Must run after the priorities are filled in, because AddRecipe copies them into each
            // ingredient and sorts by them.
            ReadRecipeConfig(configFile);

            // Read after loading, because parsing does not use this field.
            IsNgf = ps.Get(Modules.MCB, "PAR_BIBL_FOAM_SYSTEM") == 1;
        }
            
        ///////////////////////////////////////////////////////////////////////
        public static RecipeConfig GetRecipeConfig()
        {
            // Created lazily, and later calls return the same instance until RecipeClear or
            // ReloadRecipeConfig replaces it.
            if (recipeConfig == null)
            {
                recipeConfig = new RecipeConfig();
            }
            return recipeConfig;
        }

        public static void RecipeClear()
        {
            // The next GetRecipeConfig call rebuilds the instance, rereading the CSV and the
            // priorities.
            recipeConfig = null;
        }

        // Vola sa v pripade zmeny nastavenia NGF, FOAMINO alebo MMP
        // NGF, FOAMINO, MMP nemaju vplyv na nacitanie csv suboru a tym na strukturu Hotovych receptov
        // Ma vplyv len na Viditelnost recpetov na lavo a praveho tlacidla v diaply
        // Tato metoda ale okrem iného nastavi novu hodnotu NHGF podla nastavenia systemu
        public static void ReloadRecipeConfig()
        {
            // Unlike RecipeClear, this builds the replacement at once, so an unreadable file
            // raises AppException here rather than on next use.
            recipeConfig = new RecipeConfig();
        }

        /////////////////////////////////////////////////////////////////////////
        protected static void Log(string Stringa)
        {
            DateTime tD1 = DateTime.Now;
            string szdata = tD1.Day.ToString("00") + "/" + tD1.Month.ToString("00") + "/" + tD1.Year.ToString("0000") + " " +
                            tD1.Hour.ToString("00") + ":" + tD1.Minute.ToString("00") + ":" + tD1.Second.ToString("00") + "." + tD1.Millisecond.ToString("000") + " ";
           
        }

        /////////////////////////////////////////////////////////////////////////
        public struct RecipeDefinition
        {
            /// <summary>
            /// Lines starting with P100 are stored with Type C160.
            /// </summary>
            public DispenserType Type;
            public ushort Id;
            public string Name;
            public bool IsNgf;
            public bool IsIced;
            public bool IsFoaminoOrMmp;
            public bool IsPortioned;
            public bool IsFreeFlow;
            public int MinVolume;
            public int DefVolumeInt;
            public int DefVolumeUS;
            public int MaxVolume;
            /// <summary>
            /// Holds only non-NONE ingredients, at most three, sorted by priority when AddRecipe
            /// sorts them.
            /// </summary>
            public List<RecipeIngredient> Ingredients;
        }
            //recepty
        public struct RecipeIngredient // ingredienty recepto
        {
            public Ingredient Type;
            public int MinPercentage;
            public int DefPercentageInt;
            public int DefPercentageUS;
            public int MaxPercentage;
            public int MinRatio;
            public int DefRatioInt;
            public int DefRatioUS;
            public int MaxRatio;
            /// <summary>
            /// Copied from IngrPriorities for Type when the line is parsed, and lower numbers sort
            /// first.
            /// </summary>
            public int Priority;
        }

        /////////////////////////////////////////////////////////////////////////
        // Nacita csv subor
        private void ReadRecipeConfig(string configFile)
        {
            // Any exception in the loop is logged and rethrown as FILE_NOT_FOUND, including one
            // thrown by AddRecipe. A parse failure therefore looks the same as a missing file.
            try
            {
                StreamReader sr = new StreamReader(configFile);
                string str;
                while ((str = sr.ReadLine()) != null)
                {

                    // Only lines whose very first character is # are skipped; a line with spaces
                    // before the # is parsed as data.
                    if (!str.StartsWith("#"))
                    {
                        // Spaces and semicolons both separate fields, and empty fields are
                        // removed. So ";;" or "; " counts as a single separator, and a recipe name
                        // cannot contain a space.
                        string[] strValues = str.Split(new char[]{' ',';'}, StringSplitOptions.RemoveEmptyEntries);
                        // The bool result is ignored, so a malformed line is dropped without
                        // notice.
                        AddRecipe(strValues); //ak subor je v poradku pridame recept do struktury
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.GetLog().Warn("File '" + configFile + "' not found: ", ex);
                throw new AppException(AppError.FILE_NOT_FOUND, configFile);
            }
        }
        /////////////////////////////////////////////////////////////////////////
        //Prida recept / nelze volat "run-time"
        private bool AddRecipe(string[] strValues)
        {
            // Prevod stringu na cisla
            // 0 ... typ dispensera
            // 1 ... priznak NHGF 1/0
            // 2 ... priznak Ice Flag 1/0
            // 3 ... priznak Foamino/MMP 1/0
            // 4 ... priznak Portioned 1/0
            // 5 ... priznak FreeFlow 1/0
            // 6 ... cislo receptu
            // 7 ... nazov receptu
            // 8 ... Min Volume
            // 9 ... Default Volume Int
            // 10 ... Default Volume US
            // 11 ... Max Volume
            // 12 ... 1. Ingredient Index
            // 13 ... 1. Ingredient Min Percentage
            // 14 ... 1. Ingredient Default Percentage Int
            // 15 ... 1. Ingredient Default Percentage US
            // 16 ... 1. Ingredient Max Percentage
            // ... atd..

            // Kontrola poctu premennych
            int[] intValues = new int[strValues.Length];
            // A line must have exactly 39 fields: 12 header values plus 3 ingredient groups of 9.
            // Any other count drops the line; for example, a name with one space in it gives 40.
            if (strValues.Length != (12 + 9*3)) // 12 hlavicka receptu, 3 ingrediencie po 9 hodnotach
            {
                return false;
            }

            // Prevod stringu na cisla a na priznaky
            for (int i = 0; i < strValues.Length; i++) Int32.TryParse(strValues[i], out intValues[i]);

            // A field that is not a number becomes 0 in intValues, because a failed TryParse
            // outputs 0. A typo in a numeric field therefore loads as 0 instead of rejecting the
            // line, while the dispenser and ingredient names are taken from strValues.
            RecipeDefinition recipe; // nacitavany recept

            // Names are compared case-insensitively through ToUpper, and an unknown dispenser name
            // drops the line.
            switch (strValues[0].ToUpper())
            {
                case "P100": recipe.Type = DispenserType.C160; break; // Jedna sa o P100 -> C160
                case "C100": recipe.Type = DispenserType.C100; break;
                case "C300": recipe.Type = DispenserType.C300; break;
                case "C600": recipe.Type = DispenserType.C600; break;
                case "C700": recipe.Type = DispenserType.C700; break;
                default:
                    return false;
            }
            // Each flag is true only for exactly 1, so 2 or a non-number reads as false.
            recipe.IsNgf = (intValues[1] == 1);
            recipe.IsIced = (intValues[2] == 1);
            recipe.IsFoaminoOrMmp = (intValues[3] == 1);
            recipe.IsPortioned = (intValues[4] == 1);
            recipe.IsFreeFlow = (intValues[5] == 1);
            recipe.Id = (ushort)intValues[6];
            recipe.Name = strValues[7];

            recipe.MinVolume = intValues[8];
            recipe.DefVolumeInt = intValues[9];
            recipe.DefVolumeUS = intValues[10];
            recipe.MaxVolume = intValues[11];

            // ingredienty
            int Ind = 12;
            recipe.Ingredients = new List<RecipeIngredient>();
            // One struct is reused for all three groups. Because RecipeIngredient is a struct,
            // List.Add stores a copy and earlier entries are unaffected.
            RecipeIngredient ingredient = new RecipeIngredient();
            // Each pass consumes 9 fields, a name then eight numbers, starting at index 12, 21 and
            // 30 and stopping at 39.
            while(Ind < strValues.Length)
            {
                // An unknown ingredient name drops the whole recipe, even after earlier groups
                // were read.
                switch (strValues[Ind++].ToUpper())
                {
                    case "COFFEE": ingredient.Type = Ingredient.COFFEE; break;
                    case "DECAF":  ingredient.Type = Ingredient.DECAF; break;
                    case "CHOCO":  ingredient.Type = Ingredient.CHOCO; break;
                    case "MILK":   ingredient.Type = Ingredient.MILK; break;
                    case "TEA":    ingredient.Type = Ingredient.TEA; break;
                    case "NONE":   ingredient.Type = Ingredient.NONE; break;
                    default:
                        ingredient.Type = Ingredient.NONE; 
                        return false;
                }

                // NONE takes IngrPriorities[NONE], which is 0.
                ingredient.Priority = IngrPriorities[(int)ingredient.Type];
                ingredient.MinPercentage = intValues[Ind++];
                ingredient.DefPercentageInt = intValues[Ind++];
                ingredient.DefPercentageUS = intValues[Ind++];
                ingredient.MaxPercentage = intValues[Ind++];
                ingredient.MinRatio = intValues[Ind++];
                ingredient.DefRatioInt = intValues[Ind++];
                ingredient.DefRatioUS = intValues[Ind++];
                ingredient.MaxRatio = intValues[Ind++];
                // NONE groups are read but not kept, so later ingredients move up. For example,
                // slots NONE, COFFEE, MILK give Ingredients [COFFEE, MILK] before sorting.
                if (ingredient.Type != Ingredient.NONE)
                    recipe.Ingredients.Add(ingredient);
            }

            // Sortovanie ingredientov podla priority
            if (recipe.Ingredients.Count > 1)
                if (recipe.Ingredients[0].Priority != recipe.Ingredients[1].Priority)
                    recipe.Ingredients.Sort(PrioritizeIngredient);

            // The ingredients above are sorted ascending only when the first two priorities
            // differ. For example, priorities 2, 2, 1 stay in file order, while 3, 1, 2 become 1,
            // 2, 3.
            RecipeDefinitions.Add(recipe);

            return true;
        }

        ///////////////////////////////////////////////////////////////////////
        // Metoda sortujuca Ingredienty receptu podla ich Priority
        // Volana metodou Sort v AddRecipe
        private static int PrioritizeIngredient(RecipeIngredient i1, RecipeIngredient i2)
        {
            // Sorts ascending, so the lowest priority number comes first. List.Sort is not stable,
            // so ingredients with equal priorities may swap places.
            if (i1.Priority > i2.Priority) return 1;
            if (i1.Priority == i2.Priority) return 0;
            return -1;
        }

        ///////////////////////////////////////////////////////////////////////
        public static bool IsColdRecipe(int RecipeId)
        {
            // Cold Recepty su interval od 31 do 60
            return (RecipeId > 30 & RecipeId <= 60);
        }

        ///////////////////////////////////////////////////////////////////////
        public List<DomainItem> GetButtonRecipes(ParameterStorage ps, int row, int column, bool IsIced)
        {
            // Ziskame identifikator pripojeneho ovdu
            OutletId outletId = GetButtonOutletId(ps, row, column);
            // Returns the ingredients of the hoppers feeding the button's outlet, or an empty list
            // if no hopper feeds it.
            List<Ingredient> ingredients = GetOutletIngredients(ps, outletId);

            List<DomainItem> di = new List<DomainItem>();
            // Entry 0 is the disable choice, so the list is never empty; its text depends on
            // IsIced.
            di.Add(new DomainItem(0, IsIced ? "TXT_RCP_ICED_DISABLE" : "TXT_RCP_HOT_DISABLE"));

            // These flags are refreshed from storage on every call, and the new IsNgf also affects
            // later GetRecipe lookups.
            IsFoamino = ps.Get(Modules.MCB, "PAR_FOAMINO_AVAILABLE") != 0;
            IsMmp = ps.Get(Modules.MCB, "PAR_MMP_AVAILABLE") != 0;
            IsNgf = ps.Get(Modules.MCB, "PAR_BIBL_FOAM_SYSTEM") == 1;

            foreach (RecipeDefinition recipe in RecipeDefinitions)
            {
                // A recipe must match the dispenser type, the NGF flag and the iced flag. A recipe
                // needing Foamino or MMP is kept if either one is available.
                if (recipe.Type == Utils.GetDispenserType())
                    if (recipe.IsNgf == IsNgf)
                        if (recipe.IsIced == IsIced)
                            if (!recipe.IsFoaminoOrMmp || IsMmp || IsFoamino)
                            {
                                // A recipe with no ingredients fits only an outlet with no
                                // ingredients.
                                if (recipe.Ingredients.Count == 0)
                                {
                                    if (ingredients.Count == 0)
                                    {
                                        di.Add(new DomainItem(recipe.Id, recipe.Name));
                                    }
                                }
                                else
                                {
                                    int i2;
                                    // Every recipe ingredient must be on the outlet, but extra
                                    // outlet ingredients are allowed. The loop stops at the first
                                    // missing one, leaving i2 below the count. For example, an
                                    // outlet with [COFFEE, MILK] accepts COFFEE+MILK and COFFEE
                                    // alone, but not CHOCO+MILK.
                                    for (i2 = 0; i2 < recipe.Ingredients.Count; i2++)
                                    {
                                        if (!ingredients.Contains(recipe.Ingredients[i2].Type))
                                        {
                                            break;
                                        }
                                    }
                                    if (i2 >= recipe.Ingredients.Count)
                                    {
                                        di.Add(new DomainItem(recipe.Id, recipe.Name));
                                    }
                                }
                            }
            }
            return di;
        }

        ///////////////////////////////////////////////////////////////////////
        private RecipeDefinition GetRecipeNone()
        {
            RecipeDefinition recipe;

            // Fallback for ids that are not found: id 0, name TXT_OUT_OF_RANGE, no ingredients and
            // volumes from 20 to 9999, typed for the current dispenser.
            recipe.Type = Utils.GetDispenserType();
            recipe.Id = 0;
            recipe.Name = "TXT_OUT_OF_RANGE";
            recipe.IsNgf = false;
            recipe.IsIced = false;
            recipe.IsFoaminoOrMmp = false;
            recipe.IsPortioned = false;
            recipe.IsFreeFlow = false;
            recipe.MinVolume = 20;
            recipe.DefVolumeInt = 20;
            recipe.DefVolumeUS = 20;
            recipe.MaxVolume = 9999;
            recipe.Ingredients = new List<RecipeIngredient>();

            return recipe;
        }

        ///////////////////////////////////////////////////////////////////////
        // Ziska vo struktuke recept detaily recept
        // nemeni parametre povodny kod
        public RecipeDefinition GetRecipe(int RecipeId)
        {
            // Returns the first recipe matching dispenser type, id and the current IsNgf. The iced
            // flag is not compared, so two lines sharing an id for the same dispenser and NGF
            // setting resolve to the earlier one. Each call scans the whole list.
            foreach (RecipeDefinition recipe in RecipeDefinitions)
            {
                if (recipe.Type == Utils.GetDispenserType())
                    if (recipe.Id == RecipeId)
                        if (recipe.IsNgf == IsNgf)
                            return recipe;
            }
            // Ids that are not found get GetRecipeNone, whose Ingredients list is empty rather
            // than null, so the count and slot lookups below stay valid.
            return GetRecipeNone();
        }

        ///////////////////////////////////////////////////////////////////////
        // Vrati min objem receptu RecipeId
        public int GetRecipeMinVolume(int RecipeId)
        {
            return GetRecipe(RecipeId).MinVolume;
        }

        ///////////////////////////////////////////////////////////////////////
        // Vrati def objem receptu RecipeId pre Intl
        public int GetRecipeDefVolumeInt(int RecipeId)
        {
            return GetRecipe(RecipeId).DefVolumeInt;
        }

        ///////////////////////////////////////////////////////////////////////
        // Vrati def objem receptu RecipeId pre US
        public int GetRecipeDefVolumeUS(int RecipeId)
        {
            return GetRecipe(RecipeId).DefVolumeUS;
        }

        ///////////////////////////////////////////////////////////////////////
        // Vrati max objem receptu RecipeId
        public int GetRecipeMaxVolume(int RecipeId)
        {
            return GetRecipe(RecipeId).MaxVolume;
        }

        ///////////////////////////////////////////////////////////////////////
        // Vrati pocet ingrediencii receptu RecipeId
        public int GetRecipeIngredientCount(int RecipeId)
        {
            return GetRecipe(RecipeId).Ingredients.Count;
        }

        ///////////////////////////////////////////////////////////////////////
        // Vrati def podiel ingrediencie receptu RecipeId pre Int
        public int GetRecipeIngredientDefPercentageInt(int RecipeId, string IngrParName)
        {
            return GetRecipeIngredient(RecipeId, IngrParName).DefPercentageInt;
        }

        ///////////////////////////////////////////////////////////////////////
        // Vrati def podiel ingrediencie receptu RecipeId pre US
        public int GetRecipeIngredientDefPercentageUS(int RecipeId, string IngrParName)
        {
            return GetRecipeIngredient(RecipeId, IngrParName).DefPercentageUS;
        }

        ///////////////////////////////////////////////////////////////////////
        // Vrati "Ziadnu ingredienciu"
        public RecipeIngredient GetRecipeIngredientNone()
        {
            // Neutral values for unmapped parameter names or missing slots: percentage range 0 to
            // 100 with default 0, and ratio range 26 to 990 with default 50.
            RecipeIngredient ret;
            ret.Type = Ingredient.NONE;
            ret.MinPercentage = 0;
            ret.DefPercentageInt = 0;
            ret.DefPercentageUS = 0;
            ret.MaxPercentage = 100;
            ret.MinRatio = 26;
            ret.DefRatioInt = 50;
            ret.DefRatioUS = 50;
            ret.MaxRatio = 990;
            ret.Priority = 0;
            return ret;
        }

        ///////////////////////////////////////////////////////////////////////
        // Vrati odovarajucu ingredienciu pre recept a nazov parametra
        public RecipeIngredient GetRecipeIngredient(int RecipeId, string IngrParName)
        {
            int ind;
            // The slot comes from substrings of the parameter name, tested in this order, so a
            // name containing both INGR1 and INGR2 maps to slot 0. Names with none of the six
            // markers get the neutral ingredient without a recipe lookup.
            if (IngrParName.Contains("INGR1") || IngrParName.Contains("MAIN")) ind = 0;
            else if (IngrParName.Contains("INGR2") || IngrParName.Contains("SECOND")) ind = 1;
            else if (IngrParName.Contains("INGR3") || IngrParName.Contains("THIRD")) ind = 2;
            else return GetRecipeIngredientNone();

            RecipeDefinition recipe = GetRecipe(RecipeId);
            // Slots are positions after NONE entries were dropped and the list was sorted, so slot
            // 1 is the second ingredient actually present in priority order.
            if (ind < recipe.Ingredients.Count)
                return recipe.Ingredients[ind];
            else
                return GetRecipeIngredientNone();
        }

        ///////////////////////////////////////////////////////////////////////
        // Vrati vyvod priradeny tlacidlu
        private static OutletId GetButtonOutletId(ParameterStorage ps, int row, int column)
        {
            // Button parameters are located from the id of PAR_BTN11_OUTLET_ID.
            // Utils.GetButtonParameter derives the id for the given row and column from it, and
            // the value is then read by id.
            int basePId = ps.GetParameterId(Modules.MCB, "PAR_BTN11_OUTLET_ID");
            int paramId = Utils.GetButtonParameter(row, column, basePId);
            return (OutletId)ps.Get(Modules.MCB, paramId, true);
        }
        ///////////////////////////////////////////////////////////////////////
        // Vrati ingrediencie pripojene k vyvodu
        private static List<Ingredient> GetOutletIngredients(ParameterStorage ps, OutletId outletId)
        {
            // The left, middle and right hoppers are checked in turn. Each adds its ingredient
            // when the outlet is its left or right outlet and the ingredient is not NONE, so the
            // list holds up to three entries and may repeat one.
            List<Ingredient> ret = new List<Ingredient>();

            // Left Bean Hopper
            if (outletId == (OutletId)ps.Get(Modules.MCB, "PAR_BIBL_OUTLETL_ID") ||
                outletId == (OutletId)ps.Get(Modules.MCB, "PAR_BIBL_OUTLETR_ID"))
            {
                Ingredient ingr = (Ingredient)ps.Get(Modules.MCB, "PAR_BIBL_INGREDIENT");
                if (ingr != Ingredient.NONE)
                    ret.Add(ingr);
            }
            // Middle Bean Hopper
            if (outletId == (OutletId)ps.Get(Modules.MCB, "PAR_BIBM_OUTLETL_ID") ||
                outletId == (OutletId)ps.Get(Modules.MCB, "PAR_BIBM_OUTLETR_ID"))
            {
                Ingredient ingr = (Ingredient)ps.Get(Modules.MCB, "PAR_BIBM_INGREDIENT");
                if (ingr != Ingredient.NONE)
                    ret.Add(ingr);
            }
            // Right Bean Hopper
            if (outletId == (OutletId)ps.Get(Modules.MCB, "PAR_BIBR_OUTLETL_ID") ||
                outletId == (OutletId)ps.Get(Modules.MCB, "PAR_BIBR_OUTLETR_ID"))
            {
                Ingredient ingr = (Ingredient)ps.Get(Modules.MCB, "PAR_BIBR_INGREDIENT");
                if (ingr != Ingredient.NONE)
                    ret.Add(ingr);
            }
            return ret;
        }
    }
}
