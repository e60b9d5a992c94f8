/*
 * Builds the table of settings that can be shown and chosen, one entry per block, and appends each
 * entry to the caller's SelectiveParameterList. Each entry joins four things: a stored value, read
 * from ParameterStorage by module and name; a TXT_ text key; a group string; and the set of
 * dispenser models it applies to. Settings that are choices also get a list of labelled values.
 * GenSelectiveParameters.Add runs straight down the blocks, so the order of the list is the order
 * of the source. The MCB payment switch is read once at the start and decides whether the whole
 * PIB run of payment, price and price line entries is added. No state is kept between calls, so
 * each call reads the current stored values again.
 */
namespace WBSD_UI
{
	using WBSD_UI.Elements;
	using EVVOVIA;

	/// <summary>
	/// Has no fields. Its one static method fills a list the caller supplies, so nothing needs to
	/// be created or set up before calling it.
	/// </summary>
	public class GenSelectiveParameters
	{
		/// <summary>
		/// Only appends to spl and never clears or removes anything, so calling it twice on the
		/// same list puts every entry in twice; pass an empty list to get a fresh table. Every
		/// block takes the same steps in the same order: build the model set, create the Parameter
		/// with name, module and number, copy the stored value into it, wrap it with a text key,
		/// group string and models, attach labelled values if it is a choice, and append it.
		/// </summary>
		public static void Add(SelectiveParameterList spl)
		{
			// One storage object serves every read in the method. Each entry's value is looked up
			// with the same module and name its Parameter was built with, so a wrong name or
			// module in a constructor changes which stored value the entry starts with.
			ParameterStorage ps = ParameterStorage.GetParameterStorage();
			// Used only to turn TXT_ keys into labels for domain items. The labels are fetched
			// while Add runs, so they come in whatever language is current at that moment.
			Language lang = Language.GetLanguage();
			// Read once, before any entry is built. Every PIB block near the end tests this local,
			// not the PAR_PAYMENT_AVAILABLE entry that is appended later. So a change to that
			// entry affects which payment entries appear only on the next call to Add. Any nonzero
			// stored value counts as available; zero leaves out every PIB entry.
			bool paymentIsAvailable = (ps.Get(Modules.MCB, "PAR_PAYMENT_AVAILABLE") != 0);
			// These three locals are reused by every block. Each block assigns a newly created
			// model set, Parameter and SelectiveParameter before use, so no two appended entries
			// share these objects.
			SelectiveParameter selParam;
			DispenserTypes dispTypes;
			Parameter param;

			// The model set for the first entry covers all five models: C100, C160, C300, C600 and
			// C700. Most blocks repeat this full set; only the blocks with a shorter list limit
			// where an entry applies.
			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			// The third argument is the entry's number within the MCB module. Numbers in the first
			// group are small: 9 here, 24 and 25 for the empty-detection pair, 22 and 23 for the
			// MMP pair, and 60 for EVADTS.
			param = new Parameter("PAR_DOUBLE_DOSING", Modules.MCB, 9);
			// Copies the current stored value into the Parameter before it is wrapped, so the
			// entry starts with the stored value rather than a default.
			param.Value = ps.Get(param.Module, param.Name);
			// The second argument is the entry's text key and the third is its group string, "0"
			// here and for the next six entries. Group strings come in unbroken runs down this
			// method: "0", "1", "2", "3", "4", "5", "21", "22", "23", "25", "27", "28", "29", then
			// "111" to "143" for buttons, "200" for payment, "211" to "243" for prices and "311"
			// to "343" for price lines.
			selParam = new SelectiveParameter(param, "TXT_PAR_DOUBLE_DOSING", "0", dispTypes);
			// Each domain item pairs a stored value with a label. Here stored 0 is labelled with
			// the TXT_SINGLE text and stored 1 with the TXT_DOUBLE text.
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_SINGLE", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_DOUBLE", true)));
			// Appending is the last step of every block. An entry that is built but not passed to
			// spl.Add never reaches the caller.
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			// Number 24 in MCB. It is paired with the timeout at 25 that follows, and both are in
			// group "0" for all five models.
			param = new Parameter("PAR_DISPENSING_EMPTY_DET_DIS", Modules.MCB, 24);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_DISPENSING_EMPTY_DET_DIS", "0", dispTypes);
			// The labels here are the reverse of most toggles: stored 1 is labelled Disable and
			// stored 0 Enable, and the item for 1 is added first. Copying the usual 0 = Disable, 1
			// = Enable pair onto this entry would swap what each stored value shows.
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_DISABLE", true)));
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_ENABLE", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_EMPTY_DETECTION_TIMEOUT", Modules.MCB, 25);
			param.Value = ps.Get(param.Module, param.Name);
			// No domain items are attached to this timeout, so unlike the toggles around it the
			// entry has no labelled choices, only the stored number.
			selParam = new SelectiveParameter(param, "TXT_PAR_EMPTY_DETECTION_TIMEOUT", "0", dispTypes);
			spl.Add(selParam);

			// Limited to two models, C300 and C600. The MMP heating entry below uses the same
			// pair.
			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C300,
				DispenserType.C600 });
			param = new Parameter("PAR_MMP_AVAILABLE", Modules.MCB, 22);
			param.Value = ps.Get(param.Module, param.Name);
			// A plain 0/1 toggle: stored 0 is labelled Disable and 1 Enable, the pair that most
			// toggles in this method use.
			selParam = new SelectiveParameter(param, "TXT_PAR_MMP_AVAILABLE", "0", dispTypes);
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_DISABLE", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_ENABLE", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C300,
				DispenserType.C600 });
			param = new Parameter("PAR_MMP_FORCE_HEATING_OFF", Modules.MCB, 23);
			param.Value = ps.Get(param.Module, param.Name);
			// Its text key does not follow the TXT_PAR_ plus parameter name pattern of the entries
			// around it, so it has to be looked up under its own name.
			selParam = new SelectiveParameter(param, "TXT_SCR_114_MMP_HEATING_OFF", "0", dispTypes);
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_DISABLE", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_ENABLE", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_EVADTS_AVAILABLE", Modules.MCB, 60);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_EVADTS_AVAILABLE", "0", dispTypes);
			// Stored 0 is labelled Not installed and 1 Installed. The IOB entry in group "5" uses
			// the same pair.
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_NOT_INSTALLED", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_INSTALLED", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			// The last of the seven group "0" entries. Its MCB number, 4015, is far from the small
			// numbers of the others, which shows that numbers and group strings are set
			// separately.
			param = new Parameter("PAR_WATER_FILTER_THROUGHPUT_ALARM", Modules.MCB, 4015);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_WATER_FILTER_THROUGHPUT_ALARM", "0", dispTypes);
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_DISABLE", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_ENABLE", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			// The boiler entries form group "1". The setpoint is 1100, quality set is 1160 and
			// quality reset is 1161, all for five models. The second-boiler entries at 1171 to
			// 1173 are for two models only.
			param = new Parameter("PAR_BOILER_TEMP_SETPOINT_C", Modules.MCB, 1100);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BOILER_TEMP_SETPOINT_C", "1", dispTypes);
			// Setpoints have no domain items, so each holds a bare number rather than a choice
			// from labels.
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			// Quality set and quality reset use consecutive numbers, 1160 and 1161. The two blocks
			// differ only in name, number and text key.
			param = new Parameter("PAR_BOILER_TEMP_QUALITY_SET_C", Modules.MCB, 1160);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BOILER_TEMP_QUALITY_SET_C", "1", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_BOILER_TEMP_QUALITY_RESET_C", Modules.MCB, 1161);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BOILER_TEMP_QUALITY_RESET_C", "1", dispTypes);
			spl.Add(selParam);

			// From here the second-boiler entries are limited to C100 and C300. A C160, C600 or
			// C700 entry list gets none of the three.
			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C300 });
			param = new Parameter("PAR_BOILER_TEMP2_ENABLED", Modules.MCB, 1171);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BOILER_TEMP2_ENABLED", "1", dispTypes);
			// Uses the Off/On label pair rather than Disable/Enable: stored 0 is labelled Off and
			// 1 On.
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_OFF", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_ON", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C300 });
			// The second boiler's setpoint is 1172, one above its enable toggle at 1171.
			param = new Parameter("PAR_BOILER_TEMP2_SETPOINT_C", Modules.MCB, 1172);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BOILER_TEMP2_SETPOINT_C", "1", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C300 });
			// Quality set for the second boiler is 1173. That is 13 above the first boiler's 1160,
			// not the 12 gap that 1100 and 1172 have.
			param = new Parameter("PAR_BOILER_TEMP2_QUALITY_SET_C", Modules.MCB, 1173);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BOILER_TEMP2_QUALITY_SET_C", "1", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			// Group "2" starts here, with numbers in the 2000s: 2000, 2005, 2006, 2020, 2022 to
			// 2024, 2055, 2070 to 2072 and 2090.
			param = new Parameter("PAR_TIME_FORMAT", Modules.MCB, 2000);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_TIME_FORMAT", "2", dispTypes);
			// Time format uses values 1 and 2, not 0 and 1. Stored 1 is labelled 12H and 2 is
			// labelled 24H, so a stored 0 matches no label.
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_12H", true)));
			selParam.AddDomainItem(new DomainItem(2, lang.GetText("TXT_24H", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_UNIT_TEMP", Modules.MCB, 2005);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_UNIT_TEMP", "2", dispTypes);
			// Same 1/2 scheme: 1 is labelled with TXT_DEGREES and 2 with TXT_FAHRENHEIT.
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_DEGREES", true)));
			selParam.AddDomainItem(new DomainItem(2, lang.GetText("TXT_FAHRENHEIT", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_UNIT_VOLUME", Modules.MCB, 2006);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_UNIT_VOLUME", "2", dispTypes);
			// Stored 1 is labelled litre and 2 gallons. This is the third setting in a row whose
			// values start at 1.
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_LITRE", true)));
			selParam.AddDomainItem(new DomainItem(2, lang.GetText("TXT_GALLONS", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			// A plain 0/1 toggle. The next three display entries, at 2022, 2023 and 2024, use the
			// same pair.
			param = new Parameter("PAR_SHOW_COOLING_TEMP", Modules.MCB, 2020);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_SHOW_COOLING_TEMP", "2", dispTypes);
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_DISABLE", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_ENABLE", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_SHOW_HOT_WARNING", Modules.MCB, 2022);
			param.Value = ps.Get(param.Module, param.Name);
			// The text key and label lookups run again for every entry, even when they match the
			// block before. Each entry gets its own lang.GetText calls, in the order the items are
			// added.
			selParam = new SelectiveParameter(param, "TXT_PAR_SHOW_HOT_WARNING", "2", dispTypes);
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_DISABLE", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_ENABLE", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_SHOW_AROMA_LADY", Modules.MCB, 2023);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_SHOW_AROMA_LADY", "2", dispTypes);
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_DISABLE", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_ENABLE", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			// Number 2024, the last of the four consecutive display toggles that begin at 2020
			// with a gap at 2021.
			param = new Parameter("PAR_SHOW_TIME", Modules.MCB, 2024);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_SHOW_TIME", "2", dispTypes);
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_DISABLE", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_ENABLE", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_BLOCK_ON_EMPTY_BIB", Modules.MCB, 2055);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BLOCK_ON_EMPTY_BIB", "2", dispTypes);
			// The labels TXT_DONT_BLOCK for 0 and TXT_EMPTY_BLOCK for 1 take the place of
			// Disable/Enable.
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_DONT_BLOCK", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_EMPTY_BLOCK", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			// The preselection defaults use 2070, 2071 and 2072. Each one has its own range of
			// values: two, four and two labelled values in turn.
			param = new Parameter("PAR_PRESEL_DEFAULT_ICED", Modules.MCB, 2070);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_PRESEL_DEFAULT_ICED", "2", dispTypes);
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_DISABLE", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_ENABLE", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_PRESEL_DEFAULT_VOLUME", Modules.MCB, 2071);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_PRESEL_DEFAULT_VOLUME", "2", dispTypes);
			// Four values: 0 Disable, 1 Small, 2 Medium, 3 Large. A stored 3 selects the large
			// size.
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_DISABLE", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_SMALL", true)));
			selParam.AddDomainItem(new DomainItem(2, lang.GetText("TXT_MEDIUM", true)));
			selParam.AddDomainItem(new DomainItem(3, lang.GetText("TXT_LARGE", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_PRESEL_DEFAULT_STRENGTH", Modules.MCB, 2072);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_PRESEL_DEFAULT_STRENGTH", "2", dispTypes);
			// Only 0 and 2 are labelled for strength, and the enabled value is 2, so a stored 1
			// has no label of its own.
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_DISABLE", true)));
			selParam.AddDomainItem(new DomainItem(2, lang.GetText("TXT_ENABLE", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C600,
				DispenserType.C700 });
			// Illumination applies to C600 and C700 only and has no labels, so it holds a plain
			// number. It is the last entry of group "2".
			param = new Parameter("PAR_ILLUMINATION_LEVEL_GLOBAL", Modules.MCB, 2090);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_ILLUMINATION_LEVEL_GLOBAL", "2", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			// Group "3" holds one toggle at 2030 and two unlabelled number entries at 2031 and
			// 2032.
			param = new Parameter("PAR_SHOW_PHONENR_OPERATOR", Modules.MCB, 2030);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_SHOW_PHONENR_OPERATOR", "3", dispTypes);
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_DISABLE", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_ENABLE", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_PHONENR_OPERATOR1", Modules.MCB, 2031);
			param.Value = ps.Get(param.Module, param.Name);
			// Both operator number entries, 2031 and 2032, share the text key
			// TXT_PAR_PHONENR_OPERATOR. Only their Parameter names and numbers tell them apart.
			selParam = new SelectiveParameter(param, "TXT_PAR_PHONENR_OPERATOR", "3", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_PHONENR_OPERATOR2", Modules.MCB, 2032);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_PHONENR_OPERATOR", "3", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_SHOW_PHONENR_SERVICE", Modules.MCB, 2035);
			param.Value = ps.Get(param.Module, param.Name);
			// Group "4" mirrors group "3" five numbers higher: the toggle is 2035 and the numbers
			// are 2036 and 2037.
			selParam = new SelectiveParameter(param, "TXT_PAR_SHOW_PHONENR_SERVICE", "4", dispTypes);
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_DISABLE", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_ENABLE", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_PHONENR_SERVICE1", Modules.MCB, 2036);
			param.Value = ps.Get(param.Module, param.Name);
			// Service numbers 1 and 2 share TXT_PAR_PHONENR_SERVICE in the same way as the
			// operator pair.
			selParam = new SelectiveParameter(param, "TXT_PAR_PHONENR_SERVICE", "4", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_PHONENR_SERVICE2", Modules.MCB, 2037);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_PHONENR_SERVICE", "4", dispTypes);
			spl.Add(selParam);

			// Group "5" holds six entries, all limited to C600 and C700: proximity 2095 to 2098,
			// IOB 70 and cup-sensor overrule 2099.
			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_PROXIMITY_ENABLE", Modules.MCB, 2095);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_PROXIMITY_ENABLE", "5", dispTypes);
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_DISABLE", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_ENABLE", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C600,
				DispenserType.C700 });
			// Timeout 2096 and sensitivity 2097 have no labels. The enable and eco-wakeup toggles
			// on either side of them take 0 or 1.
			param = new Parameter("PAR_PROXIMITY_TIMEOUT", Modules.MCB, 2096);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_PROXIMITY_TIMEOUT", "5", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_PROXIMITY_SENSITIVITY", Modules.MCB, 2097);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_PROXIMITY_SENSITIVITY", "5", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_PROXIMITY_ECO_WAKEUP", Modules.MCB, 2098);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_PROXIMITY_ECO_WAKEUP", "5", dispTypes);
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_DISABLE", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_ENABLE", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C600,
				DispenserType.C700 });
			// Placed in group "5" with the proximity entries, though its number, 70, is in the
			// small range used by group "0".
			param = new Parameter("PAR_IOB_AVAILABLE", Modules.MCB, 70);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_IOB_AVAILABLE", "5", dispTypes);
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_NOT_INSTALLED", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_INSTALLED", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C600,
				DispenserType.C700 });
			// The last entry of group "5". Its number, 2099, follows straight after the proximity
			// range.
			param = new Parameter("PAR_CUP_SENSOR_OVERRULE", Modules.MCB, 2099);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_CUP_SENSOR_OVERRULE", "5", dispTypes);
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_DISABLE", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_ENABLE", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			// Group "21" holds one time-change rule: an enable toggle at 2100, start fields at
			// 2110, 2112, 2113, 2114 and 2115, and stop fields ten higher. Each side has month,
			// weekday, week of month, hour and minute.
			param = new Parameter("PAR_UI_DST_ENABLE", Modules.MCB, 2100);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_UI_DST_ENABLE", "21", dispTypes);
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_DISABLE", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_ENABLE", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_UI_DST_START_MONTH", Modules.MCB, 2110);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_UI_DST_START_MONTH", "21", dispTypes);
			// Month labels run from 1 to 12, January to December, so a stored 0 matches none of
			// them.
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_JANUARY", true)));
			selParam.AddDomainItem(new DomainItem(2, lang.GetText("TXT_FEBRUARY", true)));
			selParam.AddDomainItem(new DomainItem(3, lang.GetText("TXT_MARCH", true)));
			selParam.AddDomainItem(new DomainItem(4, lang.GetText("TXT_APRIL", true)));
			selParam.AddDomainItem(new DomainItem(5, lang.GetText("TXT_MAY", true)));
			selParam.AddDomainItem(new DomainItem(6, lang.GetText("TXT_JUNE", true)));
			selParam.AddDomainItem(new DomainItem(7, lang.GetText("TXT_JULY", true)));
			selParam.AddDomainItem(new DomainItem(8, lang.GetText("TXT_AUGUST", true)));
			selParam.AddDomainItem(new DomainItem(9, lang.GetText("TXT_SEPTEMBER", true)));
			selParam.AddDomainItem(new DomainItem(10, lang.GetText("TXT_OCTOBER", true)));
			selParam.AddDomainItem(new DomainItem(11, lang.GetText("TXT_NOVEMBER", true)));
			selParam.AddDomainItem(new DomainItem(12, lang.GetText("TXT_DECEMBER", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_UI_DST_START_WEEKDAY", Modules.MCB, 2112);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_UI_DST_START_WEEKDAY", "21", dispTypes);
			// Weekday values start at 0: 0 is Sunday through 6, Saturday. Months, by contrast,
			// start at 1.
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_SUNDAY", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_MONDAY", true)));
			selParam.AddDomainItem(new DomainItem(2, lang.GetText("TXT_TUESDAY", true)));
			selParam.AddDomainItem(new DomainItem(3, lang.GetText("TXT_WEDNESDAY", true)));
			selParam.AddDomainItem(new DomainItem(4, lang.GetText("TXT_THURSDAY", true)));
			selParam.AddDomainItem(new DomainItem(5, lang.GetText("TXT_FRIDAY", true)));
			selParam.AddDomainItem(new DomainItem(6, lang.GetText("TXT_SATURDAY", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_UI_DST_START_MONTHWEEK", Modules.MCB, 2113);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_UI_DST_START_MONTHWEEK", "21", dispTypes);
			// Week-of-month values run from 1 to 6. Values 1 to 5 are first to fifth, and 6 is
			// labelled last, so "last" is a separate value from "fifth".
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_MONTHWEEK_FIRST", true)));
			selParam.AddDomainItem(new DomainItem(2, lang.GetText("TXT_MONTHWEEK_SECOND", true)));
			selParam.AddDomainItem(new DomainItem(3, lang.GetText("TXT_MONTHWEEK_THIRD", true)));
			selParam.AddDomainItem(new DomainItem(4, lang.GetText("TXT_MONTHWEEK_FOURTH", true)));
			selParam.AddDomainItem(new DomainItem(5, lang.GetText("TXT_MONTHWEEK_FIFTH", true)));
			selParam.AddDomainItem(new DomainItem(6, lang.GetText("TXT_MONTHWEEK_LAST", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			// Hour and minute carry no labels; each entry holds the bare number.
			param = new Parameter("PAR_UI_DST_START_HOUR", Modules.MCB, 2114);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_UI_DST_START_HOUR", "21", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_UI_DST_START_MINUTE", Modules.MCB, 2115);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_UI_DST_START_MINUTE", "21", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			// On the stop side each number is the start number plus 10: month 2110 becomes 2120
			// and minute 2115 becomes 2125. The label lists are the same as on the start side.
			param = new Parameter("PAR_UI_DST_STOP_MONTH", Modules.MCB, 2120);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_UI_DST_STOP_MONTH", "21", dispTypes);
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_JANUARY", true)));
			selParam.AddDomainItem(new DomainItem(2, lang.GetText("TXT_FEBRUARY", true)));
			selParam.AddDomainItem(new DomainItem(3, lang.GetText("TXT_MARCH", true)));
			selParam.AddDomainItem(new DomainItem(4, lang.GetText("TXT_APRIL", true)));
			selParam.AddDomainItem(new DomainItem(5, lang.GetText("TXT_MAY", true)));
			selParam.AddDomainItem(new DomainItem(6, lang.GetText("TXT_JUNE", true)));
			selParam.AddDomainItem(new DomainItem(7, lang.GetText("TXT_JULY", true)));
			selParam.AddDomainItem(new DomainItem(8, lang.GetText("TXT_AUGUST", true)));
			selParam.AddDomainItem(new DomainItem(9, lang.GetText("TXT_SEPTEMBER", true)));
			selParam.AddDomainItem(new DomainItem(10, lang.GetText("TXT_OCTOBER", true)));
			selParam.AddDomainItem(new DomainItem(11, lang.GetText("TXT_NOVEMBER", true)));
			selParam.AddDomainItem(new DomainItem(12, lang.GetText("TXT_DECEMBER", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_UI_DST_STOP_WEEKDAY", Modules.MCB, 2122);
			param.Value = ps.Get(param.Module, param.Name);
			// Stop weekday, 2122, uses the same 0 = Sunday to 6 = Saturday labels as the start
			// weekday, 2112.
			selParam = new SelectiveParameter(param, "TXT_PAR_UI_DST_STOP_WEEKDAY", "21", dispTypes);
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_SUNDAY", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_MONDAY", true)));
			selParam.AddDomainItem(new DomainItem(2, lang.GetText("TXT_TUESDAY", true)));
			selParam.AddDomainItem(new DomainItem(3, lang.GetText("TXT_WEDNESDAY", true)));
			selParam.AddDomainItem(new DomainItem(4, lang.GetText("TXT_THURSDAY", true)));
			selParam.AddDomainItem(new DomainItem(5, lang.GetText("TXT_FRIDAY", true)));
			selParam.AddDomainItem(new DomainItem(6, lang.GetText("TXT_SATURDAY", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_UI_DST_STOP_MONTHWEEK", Modules.MCB, 2123);
			param.Value = ps.Get(param.Module, param.Name);
			// Stop week of month, 2123, also uses 6 as last.
			selParam = new SelectiveParameter(param, "TXT_PAR_UI_DST_STOP_MONTHWEEK", "21", dispTypes);
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_MONTHWEEK_FIRST", true)));
			selParam.AddDomainItem(new DomainItem(2, lang.GetText("TXT_MONTHWEEK_SECOND", true)));
			selParam.AddDomainItem(new DomainItem(3, lang.GetText("TXT_MONTHWEEK_THIRD", true)));
			selParam.AddDomainItem(new DomainItem(4, lang.GetText("TXT_MONTHWEEK_FOURTH", true)));
			selParam.AddDomainItem(new DomainItem(5, lang.GetText("TXT_MONTHWEEK_FIFTH", true)));
			selParam.AddDomainItem(new DomainItem(6, lang.GetText("TXT_MONTHWEEK_LAST", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_UI_DST_STOP_HOUR", Modules.MCB, 2124);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_UI_DST_STOP_HOUR", "21", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_UI_DST_STOP_MINUTE", Modules.MCB, 2125);
			param.Value = ps.Get(param.Module, param.Name);
			// Stop minute, 2125, is the last entry of group "21".
			selParam = new SelectiveParameter(param, "TXT_PAR_UI_DST_STOP_MINUTE", "21", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			// Group "22": eco enable 2200, wakeup allowed 2220 and self-learning 2225, all 0/1
			// toggles.
			param = new Parameter("PAR_ECO_ENABLE", Modules.MCB, 2200);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_ECO_ENABLE", "22", dispTypes);
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_DISABLE", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_ENABLE", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_ECO_WAKEUP_ALLOWED", Modules.MCB, 2220);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_ECO_WAKEUP_ALLOWED", "22", dispTypes);
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_DISABLE", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_ENABLE", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_ECO_SELF_LEARNING_ENABLE", Modules.MCB, 2225);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_ECO_SELF_LEARNING_ENABLE", "22", dispTypes);
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_DISABLE", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_ENABLE", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			// Group "23" holds the eco window times: start hour 2210, start minute 2211, stop hour
			// 2212 and stop minute 2213, all unlabelled numbers. They come after 2220 and 2225 in
			// the list because the list follows the order of the blocks, not the numbers.
			param = new Parameter("PAR_ECO_START_HOUR", Modules.MCB, 2210);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_ECO_START_HOUR", "23", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_ECO_START_MINUTE", Modules.MCB, 2211);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_ECO_START_MINUTE", "23", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			// Stop hour, 2212, directly follows the two start fields, so the start and stop pairs
			// sit in adjacent numbers.
			param = new Parameter("PAR_ECO_STOP_HOUR", Modules.MCB, 2212);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_ECO_STOP_HOUR", "23", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_ECO_STOP_MINUTE", Modules.MCB, 2213);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_ECO_STOP_MINUTE", "23", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			// Group "25" holds seven operator permission toggles numbered 2500 to 2506 in order.
			// Each takes 0 Disable or 1 Enable and applies to all five models.
			param = new Parameter("PAR_OPR_ALLOW_DRINK_COUNTERS_ADJ", Modules.MCB, 2500);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_OPR_ALLOW_DRINK_COUNTERS_ADJ", "25", dispTypes);
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_DISABLE", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_ENABLE", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_OPR_ALLOW_RATIO_ADJ", Modules.MCB, 2501);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_OPR_ALLOW_RATIO_ADJ", "25", dispTypes);
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_DISABLE", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_ENABLE", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_OPR_ALLOW_VOLUME_ADJ", Modules.MCB, 2502);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_OPR_ALLOW_VOLUME_ADJ", "25", dispTypes);
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_DISABLE", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_ENABLE", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			// Date/time permission is 2503, the fourth of the seven, counting up from 2500.
			param = new Parameter("PAR_OPR_ALLOW_DATE_TIME_ADJ", Modules.MCB, 2503);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_OPR_ALLOW_DATE_TIME_ADJ", "25", dispTypes);
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_DISABLE", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_ENABLE", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_OPR_ALLOW_CLEAN_MMNTS_ADJ", Modules.MCB, 2504);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_OPR_ALLOW_CLEAN_MMNTS_ADJ", "25", dispTypes);
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_DISABLE", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_ENABLE", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_OPR_ALLOW_ECO_SETTINGS_ADJ", Modules.MCB, 2505);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_OPR_ALLOW_ECO_SETTINGS_ADJ", "25", dispTypes);
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_DISABLE", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_ENABLE", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			// Phone-number permission is 2506, the last of group "25".
			param = new Parameter("PAR_OPR_ALLOW_PHONE_NR_ADJ", Modules.MCB, 2506);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_OPR_ALLOW_PHONE_NR_ADJ", "25", dispTypes);
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_DISABLE", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_ENABLE", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			// Cleaning mode is number 6, in group "27", and has three values: 0 no cleaning
			// checks, 1 warning, 2 compulsory.
			param = new Parameter("PAR_CLEANING_MODE", Modules.MCB, 6);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_CLEANING_MODE", "27", dispTypes);
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_NO_CLEANING_CHECKS", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_CLEAN_WARNING", true)));
			selParam.AddDomainItem(new DomainItem(2, lang.GetText("TXT_CLEAN_COMPULSORY", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			// Group "28" has two runs of seven day toggles: cleaning days 2800 to 2806 and
			// flushing days 2810 to 2816. Within each run the day is the number minus the run's
			// start, with Sunday as 0. So Wednesday cleaning is 2800 + 3 = 2803 and Saturday
			// flushing is 2810 + 6 = 2816, the same 0 = Sunday order as the time-change weekday
			// labels.
			param = new Parameter("PAR_CLEANING_SUNDAY", Modules.MCB, 2800);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_CLEANING_SUNDAY", "28", dispTypes);
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_DISABLE", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_ENABLE", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_CLEANING_MONDAY", Modules.MCB, 2801);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_CLEANING_MONDAY", "28", dispTypes);
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_DISABLE", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_ENABLE", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_CLEANING_TUESDAY", Modules.MCB, 2802);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_CLEANING_TUESDAY", "28", dispTypes);
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_DISABLE", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_ENABLE", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			// Wednesday cleaning, 2803, worked out above.
			param = new Parameter("PAR_CLEANING_WEDNESDAY", Modules.MCB, 2803);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_CLEANING_WEDNESDAY", "28", dispTypes);
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_DISABLE", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_ENABLE", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_CLEANING_THURSDAY", Modules.MCB, 2804);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_CLEANING_THURSDAY", "28", dispTypes);
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_DISABLE", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_ENABLE", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_CLEANING_FRIDAY", Modules.MCB, 2805);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_CLEANING_FRIDAY", "28", dispTypes);
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_DISABLE", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_ENABLE", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			// Saturday cleaning, 2806, ends the cleaning run.
			param = new Parameter("PAR_CLEANING_SATURDAY", Modules.MCB, 2806);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_CLEANING_SATURDAY", "28", dispTypes);
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_DISABLE", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_ENABLE", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			// The flushing run starts 10 above the cleaning run, so Sunday flushing is 2810.
			param = new Parameter("PAR_FLUSHING_SUNDAY", Modules.MCB, 2810);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_FLUSHING_SUNDAY", "28", dispTypes);
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_DISABLE", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_ENABLE", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_FLUSHING_MONDAY", Modules.MCB, 2811);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_FLUSHING_MONDAY", "28", dispTypes);
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_DISABLE", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_ENABLE", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_FLUSHING_TUESDAY", Modules.MCB, 2812);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_FLUSHING_TUESDAY", "28", dispTypes);
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_DISABLE", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_ENABLE", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			// Wednesday flushing is 2813, ten above Wednesday cleaning at 2803.
			param = new Parameter("PAR_FLUSHING_WEDNESDAY", Modules.MCB, 2813);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_FLUSHING_WEDNESDAY", "28", dispTypes);
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_DISABLE", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_ENABLE", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_FLUSHING_THURSDAY", Modules.MCB, 2814);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_FLUSHING_THURSDAY", "28", dispTypes);
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_DISABLE", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_ENABLE", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_FLUSHING_FRIDAY", Modules.MCB, 2815);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_FLUSHING_FRIDAY", "28", dispTypes);
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_DISABLE", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_ENABLE", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			// Saturday flushing, 2816, is the last entry of group "28".
			param = new Parameter("PAR_FLUSHING_SATURDAY", Modules.MCB, 2816);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_FLUSHING_SATURDAY", "28", dispTypes);
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_DISABLE", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_ENABLE", true)));
			spl.Add(selParam);

			// Group "29": the cleanshot entries list C100, C160, C600 and C700 and leave out C300,
			// which every entry in groups "25" to "28" includes.
			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C600,
				DispenserType.C700 });
			// Cleanshot enable reuses the small MCB range at number 10.
			param = new Parameter("PAR_CLEANSHOT_ENABLED", Modules.MCB, 10);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_CLEANSHOT_ENABLED", "29", dispTypes);
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_DISABLE", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_ENABLE", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C600,
				DispenserType.C700 });
			// Due minutes, number 2869, is a plain number with no labels.
			param = new Parameter("PAR_CLEANSHOT_DUE_MINUTES", Modules.MCB, 2869);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_CLEANSHOT_DUE_MINUTES", "29", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			// Button entries follow one numbering rule. For button bb, the enable toggle is bb
			// times 1000. The hot small, medium and large volumes add 100, 101 and 102, and the
			// cold small, medium and large volumes add 150, 151 and 152. For button 11 that gives
			// 11000, 11100 to 11102 and 11150 to 11152. The group string is "1" followed by the
			// button number, here "111".
			param = new Parameter("PAR_BTN11_ENABLE", Modules.MCB, 11000);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_ENABLE", "111", dispTypes);
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_DISABLE", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_ENABLE", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_BTN11_DRINK_VOLUME_SMALL", Modules.MCB, 11100);
			param.Value = ps.Get(param.Module, param.Name);
			// Volume entries have no labels; the hot sizes end in 100 to 102.
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_SMALL_HOT_SP", "111", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_BTN11_DRINK_VOLUME_MEDIUM", Modules.MCB, 11101);
			param.Value = ps.Get(param.Module, param.Name);
			// Hot medium for button 11: 11000 + 101 = 11101.
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_MEDIUM_HOT_SP", "111", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_BTN11_DRINK_VOLUME_LARGE", Modules.MCB, 11102);
			param.Value = ps.Get(param.Module, param.Name);
			// Hot large: 11000 + 102 = 11102.
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_LARGE_HOT_SP", "111", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			// Cold sizes start at 150, so small cold is 11000 + 150 = 11150.
			param = new Parameter("PAR_BTN11_DRINK_VOLUME_SMALL_COLD", Modules.MCB, 11150);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_SMALL_COLD_SP", "111", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_BTN11_DRINK_VOLUME_MEDIUM_COLD", Modules.MCB, 11151);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_MEDIUM_COLD_SP", "111", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_BTN11_DRINK_VOLUME_LARGE_COLD", Modules.MCB, 11152);
			param.Value = ps.Get(param.Module, param.Name);
			// Large cold: 11000 + 152 = 11152, the last button 11 entry.
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_LARGE_COLD_SP", "111", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			// Button 12 uses 12000 and group "112" but keeps the button 11 text keys. Every
			// button's entries therefore show the same texts, and only names, numbers and groups
			// differ.
			param = new Parameter("PAR_BTN12_ENABLE", Modules.MCB, 12000);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_ENABLE", "112", dispTypes);
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_DISABLE", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_ENABLE", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_BTN12_DRINK_VOLUME_SMALL", Modules.MCB, 12100);
			param.Value = ps.Get(param.Module, param.Name);
			// Button 12 hot small: 12000 + 100 = 12100.
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_SMALL_HOT_SP", "112", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_BTN12_DRINK_VOLUME_MEDIUM", Modules.MCB, 12101);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_MEDIUM_HOT_SP", "112", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_BTN12_DRINK_VOLUME_LARGE", Modules.MCB, 12102);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_LARGE_HOT_SP", "112", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_BTN12_DRINK_VOLUME_SMALL_COLD", Modules.MCB, 12150);
			param.Value = ps.Get(param.Module, param.Name);
			// Button 12 small cold: 12000 + 150 = 12150.
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_SMALL_COLD_SP", "112", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_BTN12_DRINK_VOLUME_MEDIUM_COLD", Modules.MCB, 12151);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_MEDIUM_COLD_SP", "112", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_BTN12_DRINK_VOLUME_LARGE_COLD", Modules.MCB, 12152);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_LARGE_COLD_SP", "112", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			// Button 13: enable 13000, volumes 13100 to 13102 and 13150 to 13152, group "113", all
			// five models.
			param = new Parameter("PAR_BTN13_ENABLE", Modules.MCB, 13000);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_ENABLE", "113", dispTypes);
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_DISABLE", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_ENABLE", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_BTN13_DRINK_VOLUME_SMALL", Modules.MCB, 13100);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_SMALL_HOT_SP", "113", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_BTN13_DRINK_VOLUME_MEDIUM", Modules.MCB, 13101);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_MEDIUM_HOT_SP", "113", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_BTN13_DRINK_VOLUME_LARGE", Modules.MCB, 13102);
			param.Value = ps.Get(param.Module, param.Name);
			// Button 13 hot large: 13000 + 102 = 13102.
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_LARGE_HOT_SP", "113", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_BTN13_DRINK_VOLUME_SMALL_COLD", Modules.MCB, 13150);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_SMALL_COLD_SP", "113", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_BTN13_DRINK_VOLUME_MEDIUM_COLD", Modules.MCB, 13151);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_MEDIUM_COLD_SP", "113", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_BTN13_DRINK_VOLUME_LARGE_COLD", Modules.MCB, 13152);
			param.Value = ps.Get(param.Module, param.Name);
			// Button 13 large cold: 13000 + 152 = 13152.
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_LARGE_COLD_SP", "113", dispTypes);
			spl.Add(selParam);

			// Button 14 entries are for C600 only, unlike buttons 11 to 13.
			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C600 });
			param = new Parameter("PAR_BTN14_ENABLE", Modules.MCB, 14000);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_ENABLE", "114", dispTypes);
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_DISABLE", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_ENABLE", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C600 });
			// Button 14 hot small is 14100, in group "114".
			param = new Parameter("PAR_BTN14_DRINK_VOLUME_SMALL", Modules.MCB, 14100);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_SMALL_HOT_SP", "114", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C600 });
			param = new Parameter("PAR_BTN14_DRINK_VOLUME_MEDIUM", Modules.MCB, 14101);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_MEDIUM_HOT_SP", "114", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C600 });
			param = new Parameter("PAR_BTN14_DRINK_VOLUME_LARGE", Modules.MCB, 14102);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_LARGE_HOT_SP", "114", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C600 });
			param = new Parameter("PAR_BTN14_DRINK_VOLUME_SMALL_COLD", Modules.MCB, 14150);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_SMALL_COLD_SP", "114", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C600 });
			param = new Parameter("PAR_BTN14_DRINK_VOLUME_MEDIUM_COLD", Modules.MCB, 14151);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_MEDIUM_COLD_SP", "114", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C600 });
			param = new Parameter("PAR_BTN14_DRINK_VOLUME_LARGE_COLD", Modules.MCB, 14152);
			param.Value = ps.Get(param.Module, param.Name);
			// Button 14 large cold: 14000 + 152 = 14152.
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_LARGE_COLD_SP", "114", dispTypes);
			spl.Add(selParam);

			// Buttons 21 to 23 cover C300, C600 and C700. Button 21 gives 21000, 21100 to 21102
			// and 21150 to 21152, in group "121".
			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_BTN21_ENABLE", Modules.MCB, 21000);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_ENABLE", "121", dispTypes);
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_DISABLE", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_ENABLE", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_BTN21_DRINK_VOLUME_SMALL", Modules.MCB, 21100);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_SMALL_HOT_SP", "121", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_BTN21_DRINK_VOLUME_MEDIUM", Modules.MCB, 21101);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_MEDIUM_HOT_SP", "121", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_BTN21_DRINK_VOLUME_LARGE", Modules.MCB, 21102);
			param.Value = ps.Get(param.Module, param.Name);
			// Button 21 hot large: 21000 + 102 = 21102.
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_LARGE_HOT_SP", "121", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_BTN21_DRINK_VOLUME_SMALL_COLD", Modules.MCB, 21150);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_SMALL_COLD_SP", "121", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			// Button 21 medium cold: 21000 + 151 = 21151.
			param = new Parameter("PAR_BTN21_DRINK_VOLUME_MEDIUM_COLD", Modules.MCB, 21151);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_MEDIUM_COLD_SP", "121", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_BTN21_DRINK_VOLUME_LARGE_COLD", Modules.MCB, 21152);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_LARGE_COLD_SP", "121", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			// Button 22: group "122", numbers starting at 22000.
			param = new Parameter("PAR_BTN22_ENABLE", Modules.MCB, 22000);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_ENABLE", "122", dispTypes);
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_DISABLE", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_ENABLE", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_BTN22_DRINK_VOLUME_SMALL", Modules.MCB, 22100);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_SMALL_HOT_SP", "122", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_BTN22_DRINK_VOLUME_MEDIUM", Modules.MCB, 22101);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_MEDIUM_HOT_SP", "122", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_BTN22_DRINK_VOLUME_LARGE", Modules.MCB, 22102);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_LARGE_HOT_SP", "122", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			// Button 22 small cold: 22000 + 150 = 22150.
			param = new Parameter("PAR_BTN22_DRINK_VOLUME_SMALL_COLD", Modules.MCB, 22150);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_SMALL_COLD_SP", "122", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_BTN22_DRINK_VOLUME_MEDIUM_COLD", Modules.MCB, 22151);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_MEDIUM_COLD_SP", "122", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_BTN22_DRINK_VOLUME_LARGE_COLD", Modules.MCB, 22152);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_LARGE_COLD_SP", "122", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			// Button 23: group "123", the last of the three-model run.
			param = new Parameter("PAR_BTN23_ENABLE", Modules.MCB, 23000);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_ENABLE", "123", dispTypes);
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_DISABLE", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_ENABLE", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_BTN23_DRINK_VOLUME_SMALL", Modules.MCB, 23100);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_SMALL_HOT_SP", "123", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_BTN23_DRINK_VOLUME_MEDIUM", Modules.MCB, 23101);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_MEDIUM_HOT_SP", "123", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			// Button 23 hot large: 23000 + 102 = 23102.
			param = new Parameter("PAR_BTN23_DRINK_VOLUME_LARGE", Modules.MCB, 23102);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_LARGE_HOT_SP", "123", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_BTN23_DRINK_VOLUME_SMALL_COLD", Modules.MCB, 23150);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_SMALL_COLD_SP", "123", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_BTN23_DRINK_VOLUME_MEDIUM_COLD", Modules.MCB, 23151);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_MEDIUM_COLD_SP", "123", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_BTN23_DRINK_VOLUME_LARGE_COLD", Modules.MCB, 23152);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_LARGE_COLD_SP", "123", dispTypes);
			spl.Add(selParam);

			// Button 24 mirrors button 14: C600 only, numbers starting at 24000, group "124".
			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C600 });
			param = new Parameter("PAR_BTN24_ENABLE", Modules.MCB, 24000);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_ENABLE", "124", dispTypes);
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_DISABLE", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_ENABLE", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C600 });
			param = new Parameter("PAR_BTN24_DRINK_VOLUME_SMALL", Modules.MCB, 24100);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_SMALL_HOT_SP", "124", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C600 });
			param = new Parameter("PAR_BTN24_DRINK_VOLUME_MEDIUM", Modules.MCB, 24101);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_MEDIUM_HOT_SP", "124", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C600 });
			param = new Parameter("PAR_BTN24_DRINK_VOLUME_LARGE", Modules.MCB, 24102);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_LARGE_HOT_SP", "124", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C600 });
			param = new Parameter("PAR_BTN24_DRINK_VOLUME_SMALL_COLD", Modules.MCB, 24150);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_SMALL_COLD_SP", "124", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C600 });
			// Button 24 medium cold: 24000 + 151 = 24151.
			param = new Parameter("PAR_BTN24_DRINK_VOLUME_MEDIUM_COLD", Modules.MCB, 24151);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_MEDIUM_COLD_SP", "124", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C600 });
			param = new Parameter("PAR_BTN24_DRINK_VOLUME_LARGE_COLD", Modules.MCB, 24152);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_LARGE_COLD_SP", "124", dispTypes);
			spl.Add(selParam);

			// Buttons 31 to 33 apply to C700 alone. Button 31 uses 31000 and group "131".
			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C700 });
			param = new Parameter("PAR_BTN31_ENABLE", Modules.MCB, 31000);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_ENABLE", "131", dispTypes);
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_DISABLE", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_ENABLE", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C700 });
			param = new Parameter("PAR_BTN31_DRINK_VOLUME_SMALL", Modules.MCB, 31100);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_SMALL_HOT_SP", "131", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C700 });
			param = new Parameter("PAR_BTN31_DRINK_VOLUME_MEDIUM", Modules.MCB, 31101);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_MEDIUM_HOT_SP", "131", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C700 });
			param = new Parameter("PAR_BTN31_DRINK_VOLUME_LARGE", Modules.MCB, 31102);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_LARGE_HOT_SP", "131", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C700 });
			// Button 31 small cold: 31000 + 150 = 31150.
			param = new Parameter("PAR_BTN31_DRINK_VOLUME_SMALL_COLD", Modules.MCB, 31150);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_SMALL_COLD_SP", "131", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C700 });
			param = new Parameter("PAR_BTN31_DRINK_VOLUME_MEDIUM_COLD", Modules.MCB, 31151);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_MEDIUM_COLD_SP", "131", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C700 });
			param = new Parameter("PAR_BTN31_DRINK_VOLUME_LARGE_COLD", Modules.MCB, 31152);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_LARGE_COLD_SP", "131", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C700 });
			// Button 32: group "132", 32000 plus the usual offsets, so large cold is 32152.
			param = new Parameter("PAR_BTN32_ENABLE", Modules.MCB, 32000);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_ENABLE", "132", dispTypes);
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_DISABLE", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_ENABLE", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C700 });
			param = new Parameter("PAR_BTN32_DRINK_VOLUME_SMALL", Modules.MCB, 32100);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_SMALL_HOT_SP", "132", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C700 });
			param = new Parameter("PAR_BTN32_DRINK_VOLUME_MEDIUM", Modules.MCB, 32101);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_MEDIUM_HOT_SP", "132", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C700 });
			param = new Parameter("PAR_BTN32_DRINK_VOLUME_LARGE", Modules.MCB, 32102);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_LARGE_HOT_SP", "132", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C700 });
			param = new Parameter("PAR_BTN32_DRINK_VOLUME_SMALL_COLD", Modules.MCB, 32150);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_SMALL_COLD_SP", "132", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C700 });
			param = new Parameter("PAR_BTN32_DRINK_VOLUME_MEDIUM_COLD", Modules.MCB, 32151);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_MEDIUM_COLD_SP", "132", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C700 });
			param = new Parameter("PAR_BTN32_DRINK_VOLUME_LARGE_COLD", Modules.MCB, 32152);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_LARGE_COLD_SP", "132", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C700 });
			// Button 33: group "133", the last C700-only button.
			param = new Parameter("PAR_BTN33_ENABLE", Modules.MCB, 33000);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_ENABLE", "133", dispTypes);
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_DISABLE", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_ENABLE", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C700 });
			param = new Parameter("PAR_BTN33_DRINK_VOLUME_SMALL", Modules.MCB, 33100);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_SMALL_HOT_SP", "133", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C700 });
			param = new Parameter("PAR_BTN33_DRINK_VOLUME_MEDIUM", Modules.MCB, 33101);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_MEDIUM_HOT_SP", "133", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C700 });
			// Button 33 hot large: 33000 + 102 = 33102.
			param = new Parameter("PAR_BTN33_DRINK_VOLUME_LARGE", Modules.MCB, 33102);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_LARGE_HOT_SP", "133", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C700 });
			param = new Parameter("PAR_BTN33_DRINK_VOLUME_SMALL_COLD", Modules.MCB, 33150);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_SMALL_COLD_SP", "133", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C700 });
			param = new Parameter("PAR_BTN33_DRINK_VOLUME_MEDIUM_COLD", Modules.MCB, 33151);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_MEDIUM_COLD_SP", "133", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C700 });
			param = new Parameter("PAR_BTN33_DRINK_VOLUME_LARGE_COLD", Modules.MCB, 33152);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_LARGE_COLD_SP", "133", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			// Buttons 41 to 43 return to all five models. Button 41 uses 41000 and group "141".
			param = new Parameter("PAR_BTN41_ENABLE", Modules.MCB, 41000);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_ENABLE", "141", dispTypes);
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_DISABLE", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_ENABLE", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_BTN41_DRINK_VOLUME_SMALL", Modules.MCB, 41100);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_SMALL_HOT_SP", "141", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_BTN41_DRINK_VOLUME_MEDIUM", Modules.MCB, 41101);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_MEDIUM_HOT_SP", "141", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			// Button 41 hot large: 41000 + 102 = 41102.
			param = new Parameter("PAR_BTN41_DRINK_VOLUME_LARGE", Modules.MCB, 41102);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_LARGE_HOT_SP", "141", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_BTN41_DRINK_VOLUME_SMALL_COLD", Modules.MCB, 41150);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_SMALL_COLD_SP", "141", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_BTN41_DRINK_VOLUME_MEDIUM_COLD", Modules.MCB, 41151);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_MEDIUM_COLD_SP", "141", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_BTN41_DRINK_VOLUME_LARGE_COLD", Modules.MCB, 41152);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_LARGE_COLD_SP", "141", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			// Button 42: group "142", numbers starting at 42000.
			param = new Parameter("PAR_BTN42_ENABLE", Modules.MCB, 42000);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_ENABLE", "142", dispTypes);
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_DISABLE", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_ENABLE", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_BTN42_DRINK_VOLUME_SMALL", Modules.MCB, 42100);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_SMALL_HOT_SP", "142", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_BTN42_DRINK_VOLUME_MEDIUM", Modules.MCB, 42101);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_MEDIUM_HOT_SP", "142", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_BTN42_DRINK_VOLUME_LARGE", Modules.MCB, 42102);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_LARGE_HOT_SP", "142", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			// Button 42 small cold: 42000 + 150 = 42150.
			param = new Parameter("PAR_BTN42_DRINK_VOLUME_SMALL_COLD", Modules.MCB, 42150);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_SMALL_COLD_SP", "142", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_BTN42_DRINK_VOLUME_MEDIUM_COLD", Modules.MCB, 42151);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_MEDIUM_COLD_SP", "142", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_BTN42_DRINK_VOLUME_LARGE_COLD", Modules.MCB, 42152);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_LARGE_COLD_SP", "142", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			// Button 43: group "143". Its six volume entries end the volume part of the table.
			param = new Parameter("PAR_BTN43_ENABLE", Modules.MCB, 43000);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_ENABLE", "143", dispTypes);
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_DISABLE", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_ENABLE", true)));
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_BTN43_DRINK_VOLUME_SMALL", Modules.MCB, 43100);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_SMALL_HOT_SP", "143", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_BTN43_DRINK_VOLUME_MEDIUM", Modules.MCB, 43101);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_MEDIUM_HOT_SP", "143", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_BTN43_DRINK_VOLUME_LARGE", Modules.MCB, 43102);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_LARGE_HOT_SP", "143", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_BTN43_DRINK_VOLUME_SMALL_COLD", Modules.MCB, 43150);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_SMALL_COLD_SP", "143", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			param = new Parameter("PAR_BTN43_DRINK_VOLUME_MEDIUM_COLD", Modules.MCB, 43151);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_MEDIUM_COLD_SP", "143", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			// Button 43 large cold, 43152, is the last MCB volume entry.
			param = new Parameter("PAR_BTN43_DRINK_VOLUME_LARGE_COLD", Modules.MCB, 43152);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_VOLUME_LARGE_COLD_SP", "143", dispTypes);
			spl.Add(selParam);

			dispTypes = new DispenserTypes(new DispenserType[] {
				DispenserType.C100,
				DispenserType.C160,
				DispenserType.C300,
				DispenserType.C600,
				DispenserType.C700 });
			// The same MCB setting that was read into paymentIsAvailable at the start. It is
			// always appended, so the switch stays in the list even when the PIB entries after it
			// are left out. Its number is 20, the same as PAR_PAYMENT_NORMAL_OPERATION in PIB; the
			// module is part of the lookup, so the two are separate values.
			param = new Parameter("PAR_PAYMENT_AVAILABLE", Modules.MCB, 20);
			param.Value = ps.Get(param.Module, param.Name);
			selParam = new SelectiveParameter(param, "TXT_PAR_PAYMENT_AVAILABLE", "200", dispTypes);
			selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_DISABLE", true)));
			selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_ENABLE", true)));
			spl.Add(selParam);

			// Each PIB block below sits in its own test of the same local. With payment off, none
			// of them is built or read from storage; with it on, all of them are. Each uses
			// Modules.PIB for both the Parameter and the storage read.
			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				// Operation mode is PIB 20: stored 0 is labelled free vend mode and 1 paid mode.
				param = new Parameter("PAR_PAYMENT_NORMAL_OPERATION", Modules.PIB, 20);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_PAYMENT_NORMAL_OPERATION", "200", dispTypes);
				selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_FREE_VEND_MODE", true)));
				selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_PAID_MODE", true)));
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				// The free-vend switch is PIB 21, a plain 0/1 toggle, and the last entry of group
				// "200".
				param = new Parameter("PAR_FREE_VEND_SWITCH_ENABLED", Modules.PIB, 21);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_FREE_VEND_SWITCH_ENABLED", "200", dispTypes);
				selParam.AddDomainItem(new DomainItem(0, lang.GetText("TXT_DISABLE", true)));
				selParam.AddDomainItem(new DomainItem(1, lang.GetText("TXT_ENABLE", true)));
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				// Price numbers for button bb are bb times 1000 plus 100 times a size slot. Hot
				// small, medium and large and cold small, medium and large are slots 1 to 6. So
				// button 11 hot small is 11000 + 100 = 11100 and cold large is 11000 + 600 =
				// 11600. PIB 11100 and MCB 11100 are separate values because the module differs.
				// The group is "2" followed by the button number.
				param = new Parameter("PAR_BTN11_DRINK_PRICE_HOT_SMALL", Modules.PIB, 11100);
				param.Value = ps.Get(param.Module, param.Name);
				// Price entries carry no labels, and every button reuses the button 11 price text
				// keys.
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_HOT_SMALL", "211", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN11_DRINK_PRICE_HOT_MEDIUM", Modules.PIB, 11200);
				param.Value = ps.Get(param.Module, param.Name);
				// Hot medium price, slot 2: 11000 + 200 = 11200.
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_HOT_MEDIUM", "211", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN11_DRINK_PRICE_HOT_LARGE", Modules.PIB, 11300);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_HOT_LARGE", "211", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				// Cold small price, slot 4: 11000 + 400 = 11400.
				param = new Parameter("PAR_BTN11_DRINK_PRICE_COLD_SMALL", Modules.PIB, 11400);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_COLD_SMALL", "211", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN11_DRINK_PRICE_COLD_MEDIUM", Modules.PIB, 11500);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_COLD_MEDIUM", "211", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN11_DRINK_PRICE_COLD_LARGE", Modules.PIB, 11600);
				param.Value = ps.Get(param.Module, param.Name);
				// Cold large price, slot 6: 11600, the last of group "211".
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_COLD_LARGE", "211", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				// Button 12 prices run from 12100 to 12600 in steps of 100, in group "212".
				param = new Parameter("PAR_BTN12_DRINK_PRICE_HOT_SMALL", Modules.PIB, 12100);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_HOT_SMALL", "212", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN12_DRINK_PRICE_HOT_MEDIUM", Modules.PIB, 12200);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_HOT_MEDIUM", "212", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN12_DRINK_PRICE_HOT_LARGE", Modules.PIB, 12300);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_HOT_LARGE", "212", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN12_DRINK_PRICE_COLD_SMALL", Modules.PIB, 12400);
				param.Value = ps.Get(param.Module, param.Name);
				// Button 12 cold small price: 12000 + 400 = 12400.
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_COLD_SMALL", "212", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN12_DRINK_PRICE_COLD_MEDIUM", Modules.PIB, 12500);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_COLD_MEDIUM", "212", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN12_DRINK_PRICE_COLD_LARGE", Modules.PIB, 12600);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_COLD_LARGE", "212", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				// Button 13 prices: group "213", 13100 to 13600.
				param = new Parameter("PAR_BTN13_DRINK_PRICE_HOT_SMALL", Modules.PIB, 13100);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_HOT_SMALL", "213", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN13_DRINK_PRICE_HOT_MEDIUM", Modules.PIB, 13200);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_HOT_MEDIUM", "213", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN13_DRINK_PRICE_HOT_LARGE", Modules.PIB, 13300);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_HOT_LARGE", "213", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN13_DRINK_PRICE_COLD_SMALL", Modules.PIB, 13400);
				param.Value = ps.Get(param.Module, param.Name);
				// Button 13 cold small price: 13400.
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_COLD_SMALL", "213", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN13_DRINK_PRICE_COLD_MEDIUM", Modules.PIB, 13500);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_COLD_MEDIUM", "213", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN13_DRINK_PRICE_COLD_LARGE", Modules.PIB, 13600);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_COLD_LARGE", "213", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				// Button 14 prices apply to C600 and C700, a wider set than the C600-only button
				// 14 volume entries.
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN14_DRINK_PRICE_HOT_SMALL", Modules.PIB, 14100);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_HOT_SMALL", "214", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN14_DRINK_PRICE_HOT_MEDIUM", Modules.PIB, 14200);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_HOT_MEDIUM", "214", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN14_DRINK_PRICE_HOT_LARGE", Modules.PIB, 14300);
				param.Value = ps.Get(param.Module, param.Name);
				// Button 14 hot large price: 14000 + 300 = 14300.
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_HOT_LARGE", "214", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN14_DRINK_PRICE_COLD_SMALL", Modules.PIB, 14400);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_COLD_SMALL", "214", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN14_DRINK_PRICE_COLD_MEDIUM", Modules.PIB, 14500);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_COLD_MEDIUM", "214", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN14_DRINK_PRICE_COLD_LARGE", Modules.PIB, 14600);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_COLD_LARGE", "214", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				// Button 21 prices use the same three models as the button 21 volume entries,
				// C300, C600 and C700, in group "221".
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN21_DRINK_PRICE_HOT_SMALL", Modules.PIB, 21100);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_HOT_SMALL", "221", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN21_DRINK_PRICE_HOT_MEDIUM", Modules.PIB, 21200);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_HOT_MEDIUM", "221", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN21_DRINK_PRICE_HOT_LARGE", Modules.PIB, 21300);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_HOT_LARGE", "221", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN21_DRINK_PRICE_COLD_SMALL", Modules.PIB, 21400);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_COLD_SMALL", "221", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				// Button 21 cold medium price: 21000 + 500 = 21500.
				param = new Parameter("PAR_BTN21_DRINK_PRICE_COLD_MEDIUM", Modules.PIB, 21500);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_COLD_MEDIUM", "221", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN21_DRINK_PRICE_COLD_LARGE", Modules.PIB, 21600);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_COLD_LARGE", "221", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				// Button 22 prices, group "222"; hot medium is 22200.
				param = new Parameter("PAR_BTN22_DRINK_PRICE_HOT_SMALL", Modules.PIB, 22100);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_HOT_SMALL", "222", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN22_DRINK_PRICE_HOT_MEDIUM", Modules.PIB, 22200);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_HOT_MEDIUM", "222", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN22_DRINK_PRICE_HOT_LARGE", Modules.PIB, 22300);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_HOT_LARGE", "222", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN22_DRINK_PRICE_COLD_SMALL", Modules.PIB, 22400);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_COLD_SMALL", "222", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN22_DRINK_PRICE_COLD_MEDIUM", Modules.PIB, 22500);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_COLD_MEDIUM", "222", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN22_DRINK_PRICE_COLD_LARGE", Modules.PIB, 22600);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_COLD_LARGE", "222", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				// Button 23 prices, group "223"; cold large is 23600.
				param = new Parameter("PAR_BTN23_DRINK_PRICE_HOT_SMALL", Modules.PIB, 23100);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_HOT_SMALL", "223", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN23_DRINK_PRICE_HOT_MEDIUM", Modules.PIB, 23200);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_HOT_MEDIUM", "223", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN23_DRINK_PRICE_HOT_LARGE", Modules.PIB, 23300);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_HOT_LARGE", "223", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN23_DRINK_PRICE_COLD_SMALL", Modules.PIB, 23400);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_COLD_SMALL", "223", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN23_DRINK_PRICE_COLD_MEDIUM", Modules.PIB, 23500);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_COLD_MEDIUM", "223", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN23_DRINK_PRICE_COLD_LARGE", Modules.PIB, 23600);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_COLD_LARGE", "223", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				// Button 24 prices, like button 14, apply to C600 and C700, in group "224".
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN24_DRINK_PRICE_HOT_SMALL", Modules.PIB, 24100);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_HOT_SMALL", "224", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN24_DRINK_PRICE_HOT_MEDIUM", Modules.PIB, 24200);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_HOT_MEDIUM", "224", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN24_DRINK_PRICE_HOT_LARGE", Modules.PIB, 24300);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_HOT_LARGE", "224", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN24_DRINK_PRICE_COLD_SMALL", Modules.PIB, 24400);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_COLD_SMALL", "224", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN24_DRINK_PRICE_COLD_MEDIUM", Modules.PIB, 24500);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_COLD_MEDIUM", "224", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN24_DRINK_PRICE_COLD_LARGE", Modules.PIB, 24600);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_COLD_LARGE", "224", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				// Button 41 prices: all five models, group "241", 41100 to 41600.
				param = new Parameter("PAR_BTN41_DRINK_PRICE_HOT_SMALL", Modules.PIB, 41100);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_HOT_SMALL", "241", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN41_DRINK_PRICE_HOT_MEDIUM", Modules.PIB, 41200);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_HOT_MEDIUM", "241", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN41_DRINK_PRICE_HOT_LARGE", Modules.PIB, 41300);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_HOT_LARGE", "241", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN41_DRINK_PRICE_COLD_SMALL", Modules.PIB, 41400);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_COLD_SMALL", "241", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN41_DRINK_PRICE_COLD_MEDIUM", Modules.PIB, 41500);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_COLD_MEDIUM", "241", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN41_DRINK_PRICE_COLD_LARGE", Modules.PIB, 41600);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_COLD_LARGE", "241", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				// Button 42 prices, group "242"; cold large is 42600.
				param = new Parameter("PAR_BTN42_DRINK_PRICE_HOT_SMALL", Modules.PIB, 42100);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_HOT_SMALL", "242", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN42_DRINK_PRICE_HOT_MEDIUM", Modules.PIB, 42200);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_HOT_MEDIUM", "242", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN42_DRINK_PRICE_HOT_LARGE", Modules.PIB, 42300);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_HOT_LARGE", "242", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN42_DRINK_PRICE_COLD_SMALL", Modules.PIB, 42400);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_COLD_SMALL", "242", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN42_DRINK_PRICE_COLD_MEDIUM", Modules.PIB, 42500);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_COLD_MEDIUM", "242", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN42_DRINK_PRICE_COLD_LARGE", Modules.PIB, 42600);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_COLD_LARGE", "242", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				// Button 43 prices, group "243", the last price run.
				param = new Parameter("PAR_BTN43_DRINK_PRICE_HOT_SMALL", Modules.PIB, 43100);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_HOT_SMALL", "243", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN43_DRINK_PRICE_HOT_MEDIUM", Modules.PIB, 43200);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_HOT_MEDIUM", "243", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN43_DRINK_PRICE_HOT_LARGE", Modules.PIB, 43300);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_HOT_LARGE", "243", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN43_DRINK_PRICE_COLD_SMALL", Modules.PIB, 43400);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_COLD_SMALL", "243", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN43_DRINK_PRICE_COLD_MEDIUM", Modules.PIB, 43500);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_COLD_MEDIUM", "243", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN43_DRINK_PRICE_COLD_LARGE", Modules.PIB, 43600);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_DRINK_PRICE_COLD_LARGE", "243", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				// Each price line number is the matching price number plus 1: button 11 hot small
				// is 11100, so its price line is 11101, and cold large 11600 becomes 11601. The
				// group is "3" followed by the button number, so price line groups run "311" to
				// "343" alongside the price groups "211" to "243".
				param = new Parameter("PAR_BTN11_PRICELINE_HOT_SMALL", Modules.PIB, 11101);
				param.Value = ps.Get(param.Module, param.Name);
				// Price line entries reuse the button 11 price line text keys, as the price
				// entries do, and carry no labels.
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_HOT_SMALL", "311", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN11_PRICELINE_HOT_MEDIUM", Modules.PIB, 11201);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_HOT_MEDIUM", "311", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN11_PRICELINE_HOT_LARGE", Modules.PIB, 11301);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_HOT_LARGE", "311", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN11_PRICELINE_COLD_SMALL", Modules.PIB, 11401);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_COLD_SMALL", "311", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				// Cold medium price line: 11500 + 1 = 11501.
				param = new Parameter("PAR_BTN11_PRICELINE_COLD_MEDIUM", Modules.PIB, 11501);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_COLD_MEDIUM", "311", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN11_PRICELINE_COLD_LARGE", Modules.PIB, 11601);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_COLD_LARGE", "311", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				// Button 12 price lines, 12101 to 12601, group "312".
				param = new Parameter("PAR_BTN12_PRICELINE_HOT_SMALL", Modules.PIB, 12101);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_HOT_SMALL", "312", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN12_PRICELINE_HOT_MEDIUM", Modules.PIB, 12201);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_HOT_MEDIUM", "312", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN12_PRICELINE_HOT_LARGE", Modules.PIB, 12301);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_HOT_LARGE", "312", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN12_PRICELINE_COLD_SMALL", Modules.PIB, 12401);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_COLD_SMALL", "312", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN12_PRICELINE_COLD_MEDIUM", Modules.PIB, 12501);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_COLD_MEDIUM", "312", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				// Button 12 cold large price line: 12600 + 1 = 12601.
				param = new Parameter("PAR_BTN12_PRICELINE_COLD_LARGE", Modules.PIB, 12601);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_COLD_LARGE", "312", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				// Button 13 price lines, group "313".
				param = new Parameter("PAR_BTN13_PRICELINE_HOT_SMALL", Modules.PIB, 13101);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_HOT_SMALL", "313", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN13_PRICELINE_HOT_MEDIUM", Modules.PIB, 13201);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_HOT_MEDIUM", "313", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN13_PRICELINE_HOT_LARGE", Modules.PIB, 13301);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_HOT_LARGE", "313", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN13_PRICELINE_COLD_SMALL", Modules.PIB, 13401);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_COLD_SMALL", "313", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN13_PRICELINE_COLD_MEDIUM", Modules.PIB, 13501);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_COLD_MEDIUM", "313", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN13_PRICELINE_COLD_LARGE", Modules.PIB, 13601);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_COLD_LARGE", "313", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				// Button 14 price lines use the same C600 and C700 set as the button 14 prices.
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN14_PRICELINE_HOT_SMALL", Modules.PIB, 14101);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_HOT_SMALL", "314", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN14_PRICELINE_HOT_MEDIUM", Modules.PIB, 14201);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_HOT_MEDIUM", "314", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN14_PRICELINE_HOT_LARGE", Modules.PIB, 14301);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_HOT_LARGE", "314", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN14_PRICELINE_COLD_SMALL", Modules.PIB, 14401);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_COLD_SMALL", "314", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN14_PRICELINE_COLD_MEDIUM", Modules.PIB, 14501);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_COLD_MEDIUM", "314", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN14_PRICELINE_COLD_LARGE", Modules.PIB, 14601);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_COLD_LARGE", "314", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				// Button 21 price lines, three models, group "321"; cold small is 21400 + 1 =
				// 21401.
				param = new Parameter("PAR_BTN21_PRICELINE_HOT_SMALL", Modules.PIB, 21101);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_HOT_SMALL", "321", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN21_PRICELINE_HOT_MEDIUM", Modules.PIB, 21201);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_HOT_MEDIUM", "321", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN21_PRICELINE_HOT_LARGE", Modules.PIB, 21301);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_HOT_LARGE", "321", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN21_PRICELINE_COLD_SMALL", Modules.PIB, 21401);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_COLD_SMALL", "321", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN21_PRICELINE_COLD_MEDIUM", Modules.PIB, 21501);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_COLD_MEDIUM", "321", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN21_PRICELINE_COLD_LARGE", Modules.PIB, 21601);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_COLD_LARGE", "321", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				// Button 22 price lines, group "322"; hot small is 22101.
				param = new Parameter("PAR_BTN22_PRICELINE_HOT_SMALL", Modules.PIB, 22101);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_HOT_SMALL", "322", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN22_PRICELINE_HOT_MEDIUM", Modules.PIB, 22201);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_HOT_MEDIUM", "322", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN22_PRICELINE_HOT_LARGE", Modules.PIB, 22301);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_HOT_LARGE", "322", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN22_PRICELINE_COLD_SMALL", Modules.PIB, 22401);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_COLD_SMALL", "322", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN22_PRICELINE_COLD_MEDIUM", Modules.PIB, 22501);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_COLD_MEDIUM", "322", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN22_PRICELINE_COLD_LARGE", Modules.PIB, 22601);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_COLD_LARGE", "322", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				// Button 23 price lines, group "323"; hot medium is 23201.
				param = new Parameter("PAR_BTN23_PRICELINE_HOT_SMALL", Modules.PIB, 23101);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_HOT_SMALL", "323", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN23_PRICELINE_HOT_MEDIUM", Modules.PIB, 23201);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_HOT_MEDIUM", "323", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN23_PRICELINE_HOT_LARGE", Modules.PIB, 23301);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_HOT_LARGE", "323", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN23_PRICELINE_COLD_SMALL", Modules.PIB, 23401);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_COLD_SMALL", "323", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN23_PRICELINE_COLD_MEDIUM", Modules.PIB, 23501);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_COLD_MEDIUM", "323", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN23_PRICELINE_COLD_LARGE", Modules.PIB, 23601);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_COLD_LARGE", "323", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C600,
					DispenserType.C700 });
				// Button 24 price lines, C600 and C700, group "324".
				param = new Parameter("PAR_BTN24_PRICELINE_HOT_SMALL", Modules.PIB, 24101);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_HOT_SMALL", "324", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN24_PRICELINE_HOT_MEDIUM", Modules.PIB, 24201);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_HOT_MEDIUM", "324", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN24_PRICELINE_HOT_LARGE", Modules.PIB, 24301);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_HOT_LARGE", "324", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN24_PRICELINE_COLD_SMALL", Modules.PIB, 24401);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_COLD_SMALL", "324", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN24_PRICELINE_COLD_MEDIUM", Modules.PIB, 24501);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_COLD_MEDIUM", "324", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN24_PRICELINE_COLD_LARGE", Modules.PIB, 24601);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_COLD_LARGE", "324", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				// Button 41 price lines, all five models, group "341".
				param = new Parameter("PAR_BTN41_PRICELINE_HOT_SMALL", Modules.PIB, 41101);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_HOT_SMALL", "341", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN41_PRICELINE_HOT_MEDIUM", Modules.PIB, 41201);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_HOT_MEDIUM", "341", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN41_PRICELINE_HOT_LARGE", Modules.PIB, 41301);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_HOT_LARGE", "341", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN41_PRICELINE_COLD_SMALL", Modules.PIB, 41401);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_COLD_SMALL", "341", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN41_PRICELINE_COLD_MEDIUM", Modules.PIB, 41501);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_COLD_MEDIUM", "341", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN41_PRICELINE_COLD_LARGE", Modules.PIB, 41601);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_COLD_LARGE", "341", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				// Button 42 price lines, group "342"; cold large is 42601.
				param = new Parameter("PAR_BTN42_PRICELINE_HOT_SMALL", Modules.PIB, 42101);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_HOT_SMALL", "342", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN42_PRICELINE_HOT_MEDIUM", Modules.PIB, 42201);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_HOT_MEDIUM", "342", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN42_PRICELINE_HOT_LARGE", Modules.PIB, 42301);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_HOT_LARGE", "342", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN42_PRICELINE_COLD_SMALL", Modules.PIB, 42401);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_COLD_SMALL", "342", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN42_PRICELINE_COLD_MEDIUM", Modules.PIB, 42501);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_COLD_MEDIUM", "342", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN42_PRICELINE_COLD_LARGE", Modules.PIB, 42601);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_COLD_LARGE", "342", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				// Button 43 price lines, group "343".
				param = new Parameter("PAR_BTN43_PRICELINE_HOT_SMALL", Modules.PIB, 43101);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_HOT_SMALL", "343", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN43_PRICELINE_HOT_MEDIUM", Modules.PIB, 43201);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_HOT_MEDIUM", "343", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN43_PRICELINE_HOT_LARGE", Modules.PIB, 43301);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_HOT_LARGE", "343", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN43_PRICELINE_COLD_SMALL", Modules.PIB, 43401);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_COLD_SMALL", "343", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				param = new Parameter("PAR_BTN43_PRICELINE_COLD_MEDIUM", Modules.PIB, 43501);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_COLD_MEDIUM", "343", dispTypes);
				spl.Add(selParam);
			}

			if (paymentIsAvailable)
			{
				dispTypes = new DispenserTypes(new DispenserType[] {
					DispenserType.C100,
					DispenserType.C160,
					DispenserType.C300,
					DispenserType.C600,
					DispenserType.C700 });
				// The last entry appended. With payment on, the list ends with the button 43 cold
				// large price line, 43601; with payment off, it ends with the
				// PAR_PAYMENT_AVAILABLE entry.
				param = new Parameter("PAR_BTN43_PRICELINE_COLD_LARGE", Modules.PIB, 43601);
				param.Value = ps.Get(param.Module, param.Name);
				selParam = new SelectiveParameter(param, "TXT_PAR_BTN11_PRICELINE_COLD_LARGE", "343", dispTypes);
				spl.Add(selParam);
			}
		}
	}
}
