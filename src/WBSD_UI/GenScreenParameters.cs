/*
 * Builds the program's parameter table by filling a ParameterStorage with Parameter entries, each
 * pairing a name, a module, an id and the dispenser types it applies to. Add registers the MCB
 * entries first: a fixed list, then loops for the weekday and per-recipe counters, then the
 * per-button entries. After those come PIB, then UIB, CSB, CIB and WBSD, and the WBSD weekday
 * entries last. Button entries come from AddButtons, which repeats a list of suffix and BTN11 id
 * pairs for all 16 buttons and can narrow each button's dispenser types through ButtonTypes. Mcb,
 * Pib and P are shorthand constructors that fill in the module and turn a missing type set into
 * ALL. The only state is in static read-only fields: shared type sets and name arrays.
 */
using EVVOVIA;
using WBSD_UI.Elements;

namespace WBSD_UI
{
	/// <summary>
	/// The (module, name) to id table of every parameter the program reads or writes, WBSD (PC-local)
	/// parameters included. Ids are the ones written in the code: the Parameter literals of the screens
	/// and GenSelectiveParameters, Constants, ParameterOperations.VERSIONS, the WBSD ids handled by
	/// ParameterStorage and the CSB ids written by the cup-sensor calibration and field test. Button
	/// parameters follow Utils.GetButtonParameter (column * 10000 + row * 1000 + offset of BTN11) for all
	/// 16 buttons. Dispenser types are the ones the code gives a parameter, otherwise all five.
	/// Names the code uses without an id have a free id in their module's range:
	/// MCB 2, 4, 11, 21, 26, 81-85 (priorities in Ingredient order), BIBx OUTLETR 202/302/402, FOAMINO
	/// 204/304/404, BIBM FOAM_SYSTEM 300 and ENABLED_COLD 340 (the BIBx layout of 200/201/210/220/240),
	/// temp2 dependants 1174-1176 and 2874 (the ids Dispenser.ParameterResponseMessage treats as temp2),
	/// 2001, status 201100/201101; button offsets 1, 2, 7, 8 and 55-57 (the COLD ones mirror the WBSD
	/// recipe ingredients 1011055-1011057); PIB 200102 and 201501; UIB 300000/300001.
	/// </summary>
	public static class GenScreenParameters
	{
		/// <summary>
		/// The full set of five types, given to every entry whose call names no set, because P
		/// replaces null with it.
		/// </summary>
		static readonly DispenserTypes ALL = new DispenserTypes(DispenserType.C100, DispenserType.C160, DispenserType.C300, DispenserType.C600, DispenserType.C700);
		/// <summary>
		/// Each of these sets is one shared instance, handed to every Parameter that uses it rather
		/// than built per entry. Each name lists its members in the order they are passed in.
		/// </summary>
		static readonly DispenserTypes C100_C160_C600_C700 = new DispenserTypes(DispenserType.C100, DispenserType.C160, DispenserType.C600, DispenserType.C700);
		static readonly DispenserTypes C300_C600_C700 = new DispenserTypes(DispenserType.C300, DispenserType.C600, DispenserType.C700);
		/// <summary>
		/// Used only by the temp2 enable, setpoint and quality-set entries.
		/// </summary>
		static readonly DispenserTypes C100_C300 = new DispenserTypes(DispenserType.C100, DispenserType.C300);
		static readonly DispenserTypes C300_C600 = new DispenserTypes(DispenserType.C300, DispenserType.C600);
		static readonly DispenserTypes C600_C700 = new DispenserTypes(DispenserType.C600, DispenserType.C700);
		/// <summary>
		/// Used for PAR_CIB_VERSION and, through ButtonTypes, for the MCB parameters of buttons 14
		/// and 24.
		/// </summary>
		static readonly DispenserTypes C600 = new DispenserTypes(DispenserType.C600);
		/// <summary>
		/// Used only by ButtonTypes, for the MCB parameters of buttons 31 to 33.
		/// </summary>
		static readonly DispenserTypes C700 = new DispenserTypes(DispenserType.C700);

		/// <summary>
		/// Index 0 is Sunday, matching the day offsets added to the Sunday constants. The first
		/// three letters of each name ("SUN" to "SAT") form the WBSD day-mask suffixes.
		/// </summary>
		static readonly string[] DAYS = { "SUNDAY", "MONDAY", "TUESDAY", "WEDNESDAY", "THURSDAY", "FRIDAY", "SATURDAY" };

		/// <summary>
		/// The recipes of the per-recipe counters PAR_RTD_&lt;recipe&gt; of ParameterStorage's counter list,
		/// in its order from HOT_WATER (RecipeName 1) to FASTHOTMILK (30): the names RecipeName has no
		/// member for fill its free values 21 and 24 to 29. Their ICED_ counters follow RecipeName's rule
		/// of the hot value plus 30 (the last ones fill 51 to 59).
		/// </summary>
		static readonly string[] RECIPES = { "HOT_WATER", "HOTMILK", "CAPPUCCINO_FAST", "DECAF_CAPPUCCINO_FAST", "COFFEE",
			"DECAF_COFFEE", "TEA", "ESPRESSO", "DECAF_ESPRESSO", "CAFECREME", "DECAF_CAFECREME", "CHOCOLATE", "CAPPUCCINO",
			"DECAF_CAPPUCCINO", "CAFEAULAIT", "DECAF_CAFEAULAIT", "LATTEMACCHIATO", "DECAF_LATTEMACCHIATO", "CORTADO",
			"DECAF_CORTADO", "TEA_MILK", "CAFE_MILK", "DECAF_CAFE_MILK", "ESPRESCHOC", "DECAFESPRESCHOC", "COFFEECHOC",
			"DECAFECHOC", "CAFE_CREME_FAST", "DECAF_CAFE_CREME_FAST", "FASTHOTMILK" };

		/// <summary>
		/// Adds the parameters module by module, so each module's entries stay together in the storage
		/// list (StoreProfile skips the rest of a module after a failure).
		/// </summary>
		public static void Add(ParameterStorage storage)
		{
			// Every entry in this call is MCB. An entry with no third argument applies to all five
			// types. Ids come from Constants where it defines them and are literals otherwise.
			storage.Add(
				Mcb("PAR_DISPENSER_TYPE", Constants.PAR_DISPENSER_TYPE),
				Mcb("PAR_PLATFORM_IDENTIFICATION", 2),
				Mcb("PAR_OLD_PLATFORM_VERSION", 4),
				Mcb("PAR_CLEANING_MODE", Constants.PAR_CLEANING_MODE),
				Mcb("PAR_DOUBLE_DOSING", 9),
				Mcb("PAR_CLEANSHOT_ENABLED", Constants.PAR_CLEANSHOT_ENABLED, C100_C160_C600_C700),
				Mcb("PAR_SO_ENABLED", 11),
				Mcb("PAR_PAYMENT_AVAILABLE", Constants.PAR_PAYMENT_AVAILABLE),
				Mcb("PAR_FOAMINO_AVAILABLE", 21),
				Mcb("PAR_MMP_AVAILABLE", Constants.PAR_MMP_AVAILABLE, C300_C600),
				Mcb("PAR_MMP_FORCE_HEATING_OFF", 23, C300_C600),
				Mcb("PAR_DISPENSING_EMPTY_DET_DIS", Constants.PAR_DISPENSING_EMPTY_DET_DIS),
				Mcb("PAR_EMPTY_DETECTION_TIMEOUT", Constants.PAR_EMPTY_DETECTION_TIMEOUT),
				Mcb("PAR_ICED_AVAILABLE", 26),
				Mcb("PAR_EVADTS_AVAILABLE", 60),
				Mcb("PAR_IOB_AVAILABLE", 70, C600_C700),
				Mcb("PAR_COFFEE_PRIORITY", 81),
				Mcb("PAR_DECAF_PRIORITY", 82),
				Mcb("PAR_CHOCO_PRIORITY", 83),
				Mcb("PAR_MILK_PRIORITY", 84),
				Mcb("PAR_TEA_PRIORITY", 85),
				Mcb("PAR_BIBW_ENABLED_HOT", 120),
				Mcb("PAR_BIBW_ENABLED_COLD", 140),
				Mcb("PAR_BIBL_FOAM_SYSTEM", Constants.PAR_BIBL_FOAM_SYSTEM),
				Mcb("PAR_BIBL_OUTLETL_ID", Constants.PAR_BIBL_OUTLETL_ID),
				Mcb("PAR_BIBL_OUTLETR_ID", 202),
				Mcb("PAR_BIBL_FOAMINO", 204),
				Mcb("PAR_BIBL_INGREDIENT", Constants.PAR_BIBL_INGREDIENT),
				Mcb("PAR_BIBL_ENABLED_HOT", 220),
				Mcb("PAR_BIBL_VALVE_TYPE_HOT", 221),
				Mcb("PAR_BIBL_ENABLED_COLD", 240),
				Mcb("PAR_BIBM_FOAM_SYSTEM", 300),
				Mcb("PAR_BIBM_OUTLETL_ID", Constants.PAR_BIBM_OUTLETL_ID),
				Mcb("PAR_BIBM_OUTLETR_ID", 302),
				Mcb("PAR_BIBM_FOAMINO", 304),
				Mcb("PAR_BIBM_INGREDIENT", Constants.PAR_BIBM_INGREDIENT),
				Mcb("PAR_BIBM_ENABLED_COLD", 340),
				Mcb("PAR_BIBR_FOAM_SYSTEM", 400),
				Mcb("PAR_BIBR_OUTLETL_ID", Constants.PAR_BIBR_OUTLETL_ID),
				Mcb("PAR_BIBR_OUTLETR_ID", 402),
				Mcb("PAR_BIBR_FOAMINO", 404),
				Mcb("PAR_BIBR_INGREDIENT", Constants.PAR_BIBR_INGREDIENT),
				Mcb("PAR_BIBR_ENABLED_HOT", 420),
				Mcb("PAR_BIBR_ENABLED_COLD", 440),
				Mcb("PAR_BOILER_TEMP_SETPOINT_C", 1100),
				Mcb("PAR_BOILER_TEMP_ENERGY_SAVING_C", 1150),
				Mcb("PAR_BOILER_TEMP_QUALITY_SET_C", 1160),
				Mcb("PAR_BOILER_TEMP_QUALITY_RESET_C", 1161),
				Mcb("PAR_BOILER_TEMP2_POSSIBLE", Constants.PAR_BOILER_TEMP2_POSSIBLE),
				Mcb("PAR_BOILER_TEMP2_ENABLED", Constants.PAR_BOILER_TEMP2_ENABLED, C100_C300),
				Mcb("PAR_BOILER_TEMP2_SETPOINT_C", Constants.PAR_BOILER_TEMP2_SETPOINT_C, C100_C300),
				Mcb("PAR_BOILER_TEMP2_QUALITY_SET_C", Constants.PAR_BOILER_TEMP2_QUALITY_SET_C, C100_C300),
				Mcb("PAR_BOILER_TEMP2_QUALITY_RESET_C", 1174),
				Mcb("PAR_BOILER_TEMP2_TOO_HIGH_FOR_DISPENSE", 1175),
				Mcb("PAR_BOILER_TEMP2_TOO_HIGH_FOR_DISPENSE_RESET", 1176),
				Mcb("PAR_TIME_FORMAT", 2000),
				Mcb("PAR_CUR_LANGUAGE", 2001),
				Mcb("PAR_UNIT_TEMP", 2005),
				Mcb("PAR_UNIT_VOLUME", 2006),
				Mcb("PAR_SHOW_COOLING_TEMP", 2020),
				Mcb("PAR_SHOW_HOT_WARNING", 2022),
				Mcb("PAR_SHOW_AROMA_LADY", 2023),
				Mcb("PAR_SHOW_TIME", 2024),
				Mcb("PAR_SHOW_PHONENR_OPERATOR", 2030),
				Mcb("PAR_PHONENR_OPERATOR1", 2031),
				Mcb("PAR_PHONENR_OPERATOR2", 2032),
				Mcb("PAR_SHOW_PHONENR_SERVICE", 2035),
				Mcb("PAR_PHONENR_SERVICE1", 2036),
				Mcb("PAR_PHONENR_SERVICE2", 2037),
				Mcb("PAR_BLOCK_ON_EMPTY_BIB", 2055),
				Mcb("PAR_PRESEL_DEFAULT_ICED", 2070),
				Mcb("PAR_PRESEL_DEFAULT_VOLUME", 2071),
				Mcb("PAR_PRESEL_DEFAULT_STRENGTH", 2072),
				Mcb("PAR_ILLUMINATION_LEVEL_GLOBAL", 2090, C600_C700),
				Mcb("PAR_PROXIMITY_ENABLE", 2095, C600_C700),
				Mcb("PAR_PROXIMITY_TIMEOUT", 2096, C600_C700),
				Mcb("PAR_PROXIMITY_SENSITIVITY", 2097, C600_C700),
				Mcb("PAR_PROXIMITY_ECO_WAKEUP", 2098, C600_C700),
				Mcb("PAR_CUP_SENSOR_OVERRULE", 2099, C600_C700),
				Mcb("PAR_UI_DST_ENABLE", 2100),
				Mcb("PAR_UI_DST_START_MONTH", 2110),
				Mcb("PAR_UI_DST_START_WEEKDAY", 2112),
				Mcb("PAR_UI_DST_START_MONTHWEEK", 2113),
				Mcb("PAR_UI_DST_START_HOUR", 2114),
				Mcb("PAR_UI_DST_START_MINUTE", 2115),
				Mcb("PAR_UI_DST_STOP_MONTH", 2120),
				Mcb("PAR_UI_DST_STOP_WEEKDAY", 2122),
				Mcb("PAR_UI_DST_STOP_MONTHWEEK", 2123),
				Mcb("PAR_UI_DST_STOP_HOUR", 2124),
				Mcb("PAR_UI_DST_STOP_MINUTE", 2125),
				Mcb("PAR_ECO_ENABLE", 2200),
				Mcb("PAR_ECO_START_HOUR", 2210),
				Mcb("PAR_ECO_START_MINUTE", 2211),
				Mcb("PAR_ECO_STOP_HOUR", 2212),
				Mcb("PAR_ECO_STOP_MINUTE", 2213),
				Mcb("PAR_ECO_WAKEUP_ALLOWED", 2220),
				Mcb("PAR_ECO_SELF_LEARNING_ENABLE", 2225),
				Mcb("PAR_OPR_ALLOW_DRINK_COUNTERS_ADJ", 2500),
				Mcb("PAR_OPR_ALLOW_RATIO_ADJ", 2501),
				Mcb("PAR_OPR_ALLOW_VOLUME_ADJ", 2502),
				Mcb("PAR_OPR_ALLOW_DATE_TIME_ADJ", 2503),
				Mcb("PAR_OPR_ALLOW_CLEAN_MMNTS_ADJ", 2504),
				Mcb("PAR_OPR_ALLOW_ECO_SETTINGS_ADJ", 2505),
				Mcb("PAR_OPR_ALLOW_PHONE_NR_ADJ", 2506),
				Mcb("PAR_CLEANSHOT_DUE_MINUTES", 2869, C100_C160_C600_C700),
				Mcb("PAR_TEMP_OFFSET_TO_STOP_FLUSHING", 2874),
				Mcb("PAR_CONCENTRATE_COUNTER_BIBL_VOLUME", 4000),
				Mcb("PAR_CONCENTRATE_COUNTER_BIBR_VOLUME", 4002, C300_C600_C700),
				Mcb("PAR_WATER_FILTER_THROUGHPUT_COUNTER", 4013),
				Mcb("PAR_WATER_FILTER_THROUGHPUT_LIMIT", 4014),
				Mcb("PAR_WATER_FILTER_THROUGHPUT_ALARM", 4015),
				Mcb("PAR_TOTAL_DRINK_COUNTER", 4050),
				Mcb("PAR_RTD_TOTAL", 5000),
				Mcb("PAR_MCB_VERSION", Constants.PAR_MCB_VERSION),
				Mcb("PAR_UIB_VERSION", (int)ParameterOperations.VERSIONS.PAR_UIB_VERSION),
				Mcb("PAR_PIB_VERSION", (int)ParameterOperations.VERSIONS.PAR_PIB_VERSION),
				Mcb("PAR_CIB_VERSION", (int)ParameterOperations.VERSIONS.PAR_CIB_VERSION, C600),
				Mcb("PAR_PLATFORM_VERSION", (int)ParameterOperations.VERSIONS.PAR_PLATFORM_VERSION),
				Mcb("PAR_MMP_FW_UC_VERSION", Constants.PAR_MMP_FW_UC_VERSION),
				Mcb("PAR_MMP_HW_UC_VERSION", Constants.PAR_MMP_HW_UC_VERSION),
				Mcb("PAR_MMP_FW_FTH_VERSION", Constants.PAR_MMP_FW_FTH_VERSION),
				Mcb("PAR_MMP_HW_FTH_VERSION", Constants.PAR_MMP_HW_FTH_VERSION),
				Mcb("PAR_DISPENSER_FW_TYPE", Constants.PAR_DISPENSER_FW_TYPE),
				Mcb("PAR_WATER_LEVEL_SENSORS", 200200),
				Mcb("PAR_WATER_LEVEL_NORMAL", 200202),
				Mcb("PAR_LEVEL_TEST_MODE", 200301),
				Mcb("PAR_INLET_VALVE_STATE", 200302),
				Mcb("PAR_BOILER_TEST_MODE", 200501),
				Mcb("PAR_BOILER_RELAY_STATE", 200502),
				Mcb("PAR_BOILER_TEMPERATURE", 200510),
				Mcb("PAR_OVERBOIL_SAFETY", 200511),
				Mcb("PAR_DRY_BOIL_SAFETY", 200512),
				Mcb("PAR_STATE_WATERV_WATER_HOT", 200600),
				Mcb("PAR_STATE_WATERV_LEFT_HOT", 200610),
				Mcb("PAR_STATE_WATERV_RIGHT_HOT", 200630, C300_C600_C700),
				Mcb("PAR_STATE_WATERV_WATER_COLD", 200700),
				Mcb("PAR_STATE_WATERV_LEFT_COLD", 200710),
				Mcb("PAR_STATE_WATERV_RIGHT_COLD", 200730, C300_C600_C700),
				Mcb("PAR_COOLER_TEST_MODE", 200801),
				Mcb("PAR_COOLER_RELAY_STATE", 200802),
				Mcb("PAR_COOLER_TEMPERATURE", 200810),
				Mcb("PAR_B2_TEST_LEFT", 200900),
				Mcb("PAR_B2_TEST_RIGHT", 200902, C300_C600_C700),
				Mcb("PAR_BIB_EMPTY_LEFT", 200910),
				Mcb("PAR_BIB_EMPTY_RIGHT", 200912, C300_C600_C700),
				Mcb("PAR_NFS_TEST_POSITION_LEFT", 201000, C100_C160_C600_C700),
				Mcb("PAR_NFS_TEST_POSITION_RIGHT", 201002, C600_C700),
				Mcb("PAR_NFS_TEST_MIXER_LEFT", 201010, C100_C160_C600_C700),
				Mcb("PAR_NFS_TEST_MIXER_RIGHT", 201012, C600_C700),
				Mcb("PAR_NFS_SAFETY_LEFT", 201020, C100_C160_C600_C700),
				Mcb("PAR_NFS_SAFETY_RIGHT", 201022, C600_C700),
				Mcb("PAR_PROXIMITY_STATUS", 201100),
				Mcb("PAR_CUP_SENSOR_STATUS", 201101),
				Mcb("PAR_HOUR", 201200),
				Mcb("PAR_MINUTE", 201201),
				Mcb("PAR_DAY", 201202),
				Mcb("PAR_MONTH", 201203),
				Mcb("PAR_YEAR", 201204),
				Mcb("PAR_CLEANING_DAYS", Constants.PAR_CLEANING_DAYS),
				Mcb("PAR_FLUSHING_DAYS", Constants.PAR_FLUSHING_DAYS),
				Mcb("PAR_FACTORY_RESET", Constants.PAR_FACTORY_RESET),
				Mcb("PAR_CALIBRATE_WATERV_WATER_HOT", 201600, C600_C700),
				Mcb("PAR_VERIFY_WATERV_WATER_HOT", 201601, C600_C700),
				Mcb("PAR_CALIBRATE_WATERV_LEFT_HOT", 201610, C600_C700),
				Mcb("PAR_VERIFY_WATERV_LEFT_HOT", 201611, C600_C700),
				Mcb("PAR_CALIBRATE_WATERV_RIGHT_HOT", 201630, C600_C700),
				Mcb("PAR_VERIFY_WATERV_RIGHT_HOT", 201631, C600_C700));
			// Day 0 is Sunday, so the ids of each kind run contiguously from the Sunday constant.
			// For example, PAR_CLEANING_TUESDAY gets PAR_CLEANING_SUNDAY + 2.
			for (int day = 0; day < 7; day++)
			{
				// The cleaning and flushing entries of the same day are added together, so the
				// storage list alternates the two kinds.
				storage.Add(
					Mcb("PAR_CLEANING_" + DAYS[day], Constants.PAR_CLEANING_SUNDAY + day),
					Mcb("PAR_FLUSHING_" + DAYS[day], Constants.PAR_FLUSHING_SUNDAY + day));
			}
			// The volume dispensed per recipe, at PAR_RTD_TOTAL's id plus the recipe (RecipeVolume).
			for (int recipe = 1; recipe <= RECIPES.Length; recipe++)
			{
				// The recipe number is 1-based while RECIPES is 0-based, hence the index recipe -
				// 1. HOT_WATER gets 5001, and FASTHOTMILK, the thirtieth name, gets 5030.
				storage.Add(Mcb("PAR_RTD_" + RECIPES[recipe - 1], 5000 + recipe));
				// Iced counters start at RecipeName.CAPPUCCINO_FAST, so the recipes below it get
				// no iced counter. The check recipe < RECIPES.Length excludes the last recipe,
				// FASTHOTMILK, so it gets none either.
				if (recipe >= (int)RecipeName.CAPPUCCINO_FAST && recipe < RECIPES.Length)
				{
					// The iced id is the hot id plus 30. ESPRESSO (recipe 8) has 5008 hot and 5038
					// iced. The highest, DECAF_CAFE_CREME_FAST (recipe 29), gets 5059.
					storage.Add(Mcb("PAR_RTD_ICED_" + RECIPES[recipe - 1], 5030 + recipe));
				}
			}
			// These recipes are not in RECIPES, so their counters are added by hand, using the
			// same 5000 plus RecipeName value rule as the loop. No iced counter is added for them.
			storage.Add(
				Mcb("PAR_RTD_FASTCAFEAULAIT", 5000 + (int)RecipeName.FAST_CAFEAULAIT),
				Mcb("PAR_RTD_COFFEE_FRAPPE", 5000 + (int)RecipeName.COFFEE_FRAPPE),
				Mcb("PAR_RTD_DECAF_COFFEE_FRAPPE", 5000 + (int)RecipeName.DECAF_COFFEE_FRAPPE),
				Mcb("PAR_RTD_CHOCOLATE_FRAPPE", 5000 + (int)RecipeName.CHOCOLATE_FRAPPE),
				Mcb("PAR_RTD_TEA_FRAPPE", 5000 + (int)RecipeName.TEA_FRAPPE));
			// Enable and volumes carry GenSelectiveParameters' per-button types.
			AddButtons(storage, Modules.MCB, true,
				new string[] { "ENABLE", "DRINK_VOLUME_SMALL", "DRINK_VOLUME_MEDIUM", "DRINK_VOLUME_LARGE",
					"DRINK_VOLUME_SMALL_COLD", "DRINK_VOLUME_MEDIUM_COLD", "DRINK_VOLUME_LARGE_COLD" },
				new int[] { Constants.PAR_BTN11_ENABLE, 11100, 11101, 11102, 11150, 11151, 11152 });
			// With buttonTypes false, every one of these MCB button parameters applies to all five
			// types, whatever the button's position. Suffix i is paired with btn11Ids[i], for
			// example HIGH_FLOW with 11002.
			AddButtons(storage, Modules.MCB, false,
				new string[] { "OUTLET_ID", "HIGH_FLOW", "RECIPE_HOT", "RECIPE_COLD",
					"PERC_MAIN_INGR", "PERC_SECOND_INGR", "PERC_THIRD_INGR", "FOAMINO_ACTION",
					"PERC_MAIN_INGR_COLD", "PERC_SECOND_INGR_COLD", "PERC_THIRD_INGR_COLD", "DRINK_VOLUME_FREE_FLOW",
					"STRENGTH_MAIN_INGR_MILD", "STRENGTH_MAIN_INGR_NORMAL", "STRENGTH_MAIN_INGR_STRONG",
					"STRENGTH_MAIN_INGR_MILD_NORMAL", "STRENGTH_MAIN_INGR_NORMAL_STRONG", "STRENGTH_SECOND_INGR",
					"DRINK_COUNT_SMALL_HOT", "DRINK_COUNT_MEDIUM_HOT", "DRINK_COUNT_LARGE_HOT",
					"DRINK_COUNT_SMALL_ICED", "DRINK_COUNT_MEDIUM_ICED", "DRINK_COUNT_LARGE_ICED" },
				new int[] { 11001, 11002, 11003, 11004,
					Constants.PAR_BTN11_PERC_MAIN_INGR, Constants.PAR_BTN11_PERC_SECOND_INGR, 11007, 11008,
					11055, 11056, 11057, 11104,
					Constants.PAR_BTN11_STRENGTH_MAIN_INGR_MILD, Constants.PAR_BTN11_STRENGTH_MAIN_INGR_NORMAL, Constants.PAR_BTN11_STRENGTH_MAIN_INGR_STRONG,
					Constants.PAR_BTN11_STRENGTH_MAIN_INGR_MILD_NORMAL, Constants.PAR_BTN11_STRENGTH_MAIN_INGR_NORMAL_STRONG, Constants.PAR_BTN11_STRENGTH_SECOND_INGR,
					11400, 11401, 11402, 11500, 11501, 11502 });

			// Every entry here is PIB. PAR_FACTORY_RESET reuses the MCB entry's name and Constants
			// id, so only the module tells the two entries apart.
			storage.Add(
				Pib("PAR_PAYMENT_SYSTEM_TYPE", 1),
				Pib("PAR_CURRENCY_SEPARATOR", 10),
				Pib("PAR_CURRENCY_DECIMAL_POINT", 11),
				Pib("PAR_CURRENCY_UI_DECIMALS", 12),
				Pib("PAR_CURRENCY_SYMBOL", 13),
				Pib("PAR_PAYMENT_NORMAL_OPERATION", 20),
				Pib("PAR_FREE_VEND_SWITCH_ENABLED", 21),
				Pib("PAR_CA_NOOF_TOKENS", 1001),
				Pib("PAR_CA_MONEY_IN_CASHBOX", 1005),
				Pib("PAR_CA_MONEY_COLLECTED", 1006),
				Pib("PAR_CC_CURRENT_CREDIT", 2000),
				Pib("PAR_CC_NOOF_TOKENS", 2001),
				Pib("PAR_CC_NOOF_SLUGS", 2002),
				Pib("PAR_CC_MONEY_TO_TUBES", 2004),
				Pib("PAR_CC_MONEY_IN_CASHBOX", 2005),
				Pib("PAR_CC_MONEY_COLLECTED", 2006),
				Pib("PAR_CC_VALUE_OVERPAY", 2007),
				Pib("PAR_CC_MANUAL_FILLING", 2008),
				Pib("PAR_CC_DISPENSED_CHANGE", 2009),
				Pib("PAR_CC_MANUAL_DISPENSED", 2010),
				Pib("PAR_CC_MONEY_TUBE1", 2011),
				Pib("PAR_CC_MONEY_TUBE2", 2012),
				Pib("PAR_CC_MONEY_TUBE3", 2013),
				Pib("PAR_CC_MONEY_TUBE4", 2014),
				Pib("PAR_CC_MONEY_COIN_SYSTEM", 2016),
				Pib("PAR_CC_MANUFACTURER_CODE", 2031),
				Pib("PAR_CS_TURNOVER_TOTAL", 3010),
				Pib("PAR_CS_MULTI_VEND_MODE", 3020),
				Pib("PAR_CS_REAL_PRICE_MODE", 3021),
				Pib("PAR_CS_LOCAL_DISPLAY", 3024),
				Pib("PAR_CS_SHOW_ECASH_CREDIT", 3025),
				Pib("PAR_CS_MANUFACTURER_CODE", 3031),
				Pib("PAR_CS_REFUND_CAPABILITY", 3055),
				Pib("PAR_TEST_COIN_VALIDATION", 200100),
				Pib("PAR_TEST_FREE_VEND_SWITCH", 200101),
				Pib("PAR_TEST_BUTTONS", 200102),
				Pib("PAR_TEST_LCD", 200104),
				Pib("PAR_CA_COLLECT_CASHBOX", 201006),
				Pib("PAR_CA_TURNOVER_TOTAL", 201010),
				Pib("PAR_CC_COLLECT_CASHBOX", 202006),
				Pib("PAR_CC_ADD_MANUAL_FILLING", 202008),
				Pib("PAR_CC_TURNOVER_TOTAL", 202010),
				Pib("PAR_CC_DISPENSE_TUBE1", 202011),
				Pib("PAR_CC_DISPENSE_TUBE2", 202012),
				Pib("PAR_CC_DISPENSE_TUBE3", 202013),
				Pib("PAR_CC_DISPENSE_TUBE4", 202014),
				Pib("PAR_FACTORY_RESET", Constants.PAR_FACTORY_RESET));
			// A price line is its price id + 1.
			AddButtons(storage, Modules.PIB, true,
				new string[] { "DRINK_PRICE_HOT_SMALL", "PRICELINE_HOT_SMALL", "DRINK_PRICE_HOT_MEDIUM", "PRICELINE_HOT_MEDIUM",
					"DRINK_PRICE_HOT_LARGE", "PRICELINE_HOT_LARGE", "DRINK_PRICE_COLD_SMALL", "PRICELINE_COLD_SMALL",
					"DRINK_PRICE_COLD_MEDIUM", "PRICELINE_COLD_MEDIUM", "DRINK_PRICE_COLD_LARGE", "PRICELINE_COLD_LARGE" },
				new int[] { 11100, 11101, Constants.PAR_BTN11_DRINK_PRICE_HOT_MEDIUM, Constants.PAR_BTN11_PRICELINE_HOT_MEDIUM,
					11300, 11301, 11400, 11401, 11500, 11501, 11600, 11601 });

			// These modules have no shorthand, so they go through P directly.
			// PAR_CS_REFUND_CAPABILITY and PAR_WATER_FILTER_THROUGHPUT_COUNTER are also registered
			// under PIB and MCB, so a name alone does not identify one entry. CSB ids lie in the
			// 700000 range and CIB ids in the 800000 range.
			storage.Add(
				P("PAR_UIB_BUTTONS_READ1", Modules.UIB, 300000),
				P("PAR_UIB_BUTTONS_READ2", Modules.UIB, 300001),
				P("PAR_UIB_LCD_ICON_ON_OFF", Modules.UIB, 300002),
				P("PAR_UIB_SOUND_BEEPER_ON_OFF", Modules.UIB, 300003),
				P("PAR_SPOTLIGHT_HOT_WATER", Modules.CSB, 700001, C600_C700),
				P("PAR_SPOTLIGHT_LEFT", Modules.CSB, 700002, C600_C700),
				P("PAR_SPOTLIGHT_RIGHT", Modules.CSB, 700004, C600_C700),
				P("PAR_CALIB_TRAY_HIGH", Modules.CSB, 700005),
				P("PAR_CALIB_TRAY_LOW", Modules.CSB, 700006),
				P("CSB_TST_FIELD_TEST", Modules.CSB, 700007),
				P("PAR_CIB_LABELS_HOT_ON_OFF", Modules.CIB, 800001, C600_C700),
				P("PAR_CIB_LABELS_COLD_ON_OFF", Modules.CIB, 800002, C600_C700),
				P("PAR_CIB_LABELS_SPECIAL_ON_OFF", Modules.CIB, 800003, C600_C700),
				P("PAR_APP_MODE", Modules.WBSD, Constants.PAR_APP_MODE),
				P("PAR_DISPENSER_CONFIG", Modules.WBSD, Constants.PAR_DISPENSER_CONFIG),
				P("PAR_RECIPE_HOT", Modules.WBSD, Constants.PAR_RECIPE_HOT),
				P("PAR_RECIPE_COLD", Modules.WBSD, Constants.PAR_RECIPE_COLD),
				P("PAR_RECIPE_HOT_VALID", Modules.WBSD, Constants.PAR_RECIPE_HOT_VALID),
				P("PAR_RECIPE_COLD_VALID", Modules.WBSD, Constants.PAR_RECIPE_COLD_VALID),
				P("PAR_CS_REFUND_CAPABILITY", Modules.WBSD, Constants.PAR_CS_REFUND_CAPABILITY),
				P("PAR_CLEANING_ENABLED", Modules.WBSD, Constants.PAR_CLEANING_ENABLED),
				P("PAR_WATER_FILTER_THROUGHPUT_COUNTER", Modules.WBSD, Constants.PAR_WATER_FILTER_THROUGHPUT_COUNTER),
				P("PAR_C300_DOOR_TYPE", Modules.WBSD, Constants.PAR_C300_DOOR_TYPE),
				P("PAR_WBSD_APPLICATION_VERSION", Modules.WBSD, Constants.PAR_WBSD_APPLICATION_VERSION),
				P("PAR_WBSD_ADAPTER_VERSION", Modules.WBSD, Constants.PAR_WBSD_ADAPTER_VERSION),
				P("PAR_WBSD_ADAPTER_SERIALNR", Modules.WBSD, Constants.PAR_WBSD_ADAPTER_SERIALNR),
				P("PAR_WBSD_ADAPTER_CHIPSIDE", Modules.WBSD, Constants.PAR_WBSD_ADAPTER_CHIPSIDE),
				P("PAR_WBSD_MMP_TURNED_ON", Modules.WBSD, Constants.PAR_WBSD_MMP_TURNED_ON),
				P("PAR_WBSD_FIRST_IS_NOT_MILK", Modules.WBSD, Constants.PAR_WBSD_FIRST_IS_NOT_MILK),
				P("PAR_RECIPE_MAIN_INGR_HOT", Modules.WBSD, Constants.PAR_RECIPE_MAIN_INGR_HOT),
				P("PAR_RECIPE_SECOND_INGR_HOT", Modules.WBSD, Constants.PAR_RECIPE_SECOND_INGR_HOT),
				P("PAR_RECIPE_THIRD_INGR_HOT", Modules.WBSD, Constants.PAR_RECIPE_THIRD_INGR_HOT),
				P("PAR_RECIPE_MAIN_INGR_COLD", Modules.WBSD, Constants.PAR_RECIPE_MAIN_INGR_COLD),
				P("PAR_RECIPE_SECOND_INGR_COLD", Modules.WBSD, Constants.PAR_RECIPE_SECOND_INGR_COLD),
				P("PAR_RECIPE_THIRD_INGR_COLD", Modules.WBSD, Constants.PAR_RECIPE_THIRD_INGR_COLD),
				P("PAR_CSB_CALIB_HIGH_RESULT", Modules.WBSD, Constants.PAR_CSB_CALIB_HIGH_RESULT),
				P("PAR_CSB_CALIB_LOW_RESULT", Modules.WBSD, Constants.PAR_CSB_CALIB_LOW_RESULT),
				P("PAR_WBSD_EMPTY_DET_AVAILABLE", Modules.WBSD, Constants.PAR_WBSD_EMPTY_DET_AVAILABLE),
				P("PAR_WBSD_TEMP2_AVAILABLE", Modules.WBSD, Constants.PAR_WBSD_TEMP2_AVAILABLE),
				P("PAR_WBSD_TEMP2_REALLY_ENABLED", Modules.WBSD, Constants.PAR_WBSD_TEMP2_REALLY_ENABLED));
			// The WBSD ids step by one per day from the Sunday constants. Day 3, for example, adds
			// PAR_FLUSHING_DAYS_WED at PAR_FLUSHING_DAYS_SUN + 3, and the cleaning entry likewise.
			for (int day = 0; day < 7; day++)
			{
				// PAR_FLUSHING_DAYS_SUN, PAR_CLEANING_DAYS_SUN and so on, bit by bit of the MCB day masks.
				storage.Add(
					P("PAR_FLUSHING_DAYS_" + DAYS[day].Substring(0, 3), Modules.WBSD, Constants.PAR_FLUSHING_DAYS_SUN + day),
					P("PAR_CLEANING_DAYS_" + DAYS[day].Substring(0, 3), Modules.WBSD, Constants.PAR_CLEANING_DAYS_SUN + day));
			}
		}

		/// <summary>
		/// Adds "PAR_BTN" + column + row + "_" + suffix for the 4x4 buttons, each id placed from its BTN11 id.
		/// </summary>
		static void AddButtons(ParameterStorage storage, Modules module, bool buttonTypes, string[] suffixes, int[] btn11Ids)
		{
			// Column is the outer loop, row the inner one and suffix the innermost. The storage
			// list therefore holds all suffixes of BTN11, then BTN12, up to BTN44. With the seven
			// MCB suffixes, that makes 16 × 7 = 112 entries.
			for (int column = 1; column <= 4; column++)
			{
				// The name puts the column digit first, so column 2, row 3 gives PAR_BTN23_…
				for (int row = 1; row <= 4; row++)
				{
					// suffixes and btn11Ids are read at the same index. If btn11Ids is shorter
					// than suffixes, the loop throws IndexOutOfRangeException; if it is longer,
					// its extra ids are never read. Both arrays must keep the same length and
					// order.
					for (int i = 0; i < suffixes.Length; i++)
					{
						// GetButtonParameter takes the row before the column, the reverse of the
						// name. With the class rule, BTN23's DRINK_VOLUME_SMALL (BTN11 id 11100)
						// lands on 20000 + 3000 + 100 = 23100.
						storage.Add(P("PAR_BTN" + column + row + "_" + suffixes[i], module,
							Utils.GetButtonParameter(row, column, btn11Ids[i]),
							buttonTypes ? ButtonTypes(module, column, row) : ALL));
					}
				}
			}
		}

		/// <summary>
		/// The types GenSelectiveParameters gives a button: 14 and 24 only on C600 (their prices on C600
		/// and C700), 21 to 23 on C300, C600 and C700, MCB 31 to 33 only on C700, the rest on all.
		/// </summary>
		static DispenserTypes ButtonTypes(Modules module, int column, int row)
		{
			// Buttons 14 and 24 are tested first, so button 24 never reaches the column-2 rule.
			// MCB gets C600 only, while every other module (PIB prices here) gets C600 and C700.
			if (row == 4 && column <= 2) return module == Modules.MCB ? C600 : C600_C700;
			// The remaining column-2 buttons, 21 to 23, apply to C300, C600 and C700 for both
			// modules.
			if (column == 2) return C300_C600_C700;
			// MCB buttons 31 to 33 are C700 only. The PIB parameters of the same buttons skip this
			// rule and fall through to ALL.
			if (column == 3 && row <= 3 && module == Modules.MCB) return C700;
			// Everything else gets all five types: column 1 rows 1 to 3, button 34 and all of
			// column 4.
			return ALL;
		}

		/// <summary>
		/// Shorthand for an MCB entry. Leaving types out gives null, which P turns into ALL.
		/// </summary>
		static Parameter Mcb(string name, int id, DispenserTypes types = null)
		{
			// The MCB module is fixed here, so callers cannot register an MCB id under another
			// module by mistake.
			return P(name, Modules.MCB, id, types);
		}

		/// <summary>
		/// Shorthand for a PIB entry, with the same null-to-ALL handling as Mcb.
		/// </summary>
		static Parameter Pib(string name, int id, DispenserTypes types = null)
		{
			// Forwards unchanged apart from the module, so any id check is left to P and
			// Parameter.
			return P(name, Modules.PIB, id, types);
		}

		/// <summary>
		/// Every entry in the table is built through this method, directly or via Mcb and Pib.
		/// </summary>
		static Parameter P(string name, Modules module, int id, DispenserTypes types = null)
		{
			// The null-coalescing operator is the only place a missing type set becomes ALL. Name,
			// module and id are passed to Parameter as given, with no duplicate check here.
			return new Parameter(name, module, id, types ?? ALL);
		}
	}
}
