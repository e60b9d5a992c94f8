/*
 * Compile-time values shared across the application: the version string, parameter IDs grouped
 * into numeric ranges, 16-bit message IDs, single-byte codes, block sizes, a timeout default,
 * layout sizes and data file names. Const values are copied into callers when they compile, so a
 * change here needs the dependent code rebuilt.
 */
using System;

namespace WBSD_UI
{
	public class Constants
	{
		/// <summary>
		/// Program.Main logs this at startup as the application version.
		/// </summary>
		public const string STR_WBSD_VERSION  = "V1.13.00";

		/////////////////////////////////////////////////////
		public const Int32 PAR_WBSD_VERSION = 1442851876;
		/////////////////////////////////////////////////////

		public const Int32 PAR_BIBL_FOAM_SYSTEM	= 200;
		/// <summary>
		/// The three BIB groups repeat one layout 100 apart: with bases 200, 300 and 400, the
		/// outlet ID is base + 1 and the ingredient ID is base + 10.
		/// </summary>
		public const Int32 PAR_BIBL_OUTLETL_ID = 201;
		public const Int32 PAR_BIBL_INGREDIENT	= 210;
		public const Int32 PAR_BIBM_OUTLETL_ID = 301;
		public const Int32 PAR_BIBM_INGREDIENT	= 310;
		public const Int32 PAR_BIBR_OUTLETL_ID = 401;
		public const Int32 PAR_BIBR_INGREDIENT	= 410;
		public const Int32 PAR_BOILER_TEMP2_POSSIBLE = 1170;
		public const Int32 PAR_BOILER_TEMP2_ENABLED = 1171;
		public const Int32 PAR_BOILER_TEMP2_SETPOINT_C = 1172;
		public const Int32 PAR_BOILER_TEMP2_QUALITY_SET_C = 1173;



		/// <summary>
		/// AppSettings uses this both as the COMM_TIMEOUT default and as its floor, so configured
		/// values below 3000 become 3000.
		/// </summary>
		public const Int32 COMM_TIMEOUT_DEFAULT = 3000;
        public const Int32 PARAMETER_REFRESH_DELAY = 5000;
        public const Int32 PARAMETER_REFRESH_INTERVAL = 2000;
        public const Int32 COMM_RETRIES = 0;
        public const Int32 PAR_DISPENSER_TYPE = 1;
        public const Int32 PAR_CLEANING_MODE = 6;
        public const Int32 PAR_CLEANSHOT_ENABLED = 10;
        public const Int32 PAR_PAYMENT_AVAILABLE = 20;
        public const Int32 PAR_MMP_AVAILABLE = 22;
        public const Int32 PAR_DISPENSING_EMPTY_DET_DIS = 24;
        public const Int32 PAR_EMPTY_DETECTION_TIMEOUT = 25;
		/// <summary>
		/// Day IDs start at Sunday. With d from 0 for Sunday to 6 for Saturday, cleaning is 2800 +
		/// d and flushing is 2810 + d, so Wednesday gives 2803 and 2813.
		/// </summary>
		public const Int32 PAR_CLEANING_SUNDAY = 2800;
		public const Int32 PAR_CLEANING_MONDAY = 2801;
		public const Int32 PAR_CLEANING_TUESDAY = 2802;
		public const Int32 PAR_CLEANING_WEDNESDAY = 2803;
		public const Int32 PAR_CLEANING_THURSDAY = 2804;
		public const Int32 PAR_CLEANING_FRIDAY = 2805;
		public const Int32 PAR_CLEANING_SATURDAY = 2806;

		public const Int32 PAR_FLUSHING_SUNDAY = 2810;
		public const Int32 PAR_FLUSHING_MONDAY = 2811;
		public const Int32 PAR_FLUSHING_TUESDAY = 2812;
		public const Int32 PAR_FLUSHING_WEDNESDAY = 2813;
		public const Int32 PAR_FLUSHING_THURSDAY = 2814;
		public const Int32 PAR_FLUSHING_FRIDAY = 2815;
		public const Int32 PAR_FLUSHING_SATURDAY = 2816;

        /// <summary>
        /// Range bases. Several IDs below, such as PAR_MCB_VERSION (200010) and PAR_CLEANING_DAYS
        /// (201301), lie numerically just above 200000, and the UIB base starts at 300000.
        /// </summary>
        public const Int32 PAR_MCB_VOLATILE_BASE = 200000;
        public const Int32 PAR_PIB_VOLATILE_BASE = 200000;
        public const Int32 PAR_UIB_VOLATILE_BASE = 300000;

        /// <summary>
        /// BTN11 IDs: enable at 11000, ingredient percentages at 11005 and 11006, and strength
        /// settings from 11200 to 11210.
        /// </summary>
        public const Int32 PAR_BTN11_ENABLE = 11000;
        public const Int32 PAR_BTN11_PERC_MAIN_INGR = 11005;
        public const Int32 PAR_BTN11_PERC_SECOND_INGR = 11006;
        public const Int32 PAR_BTN11_STRENGTH_MAIN_INGR_MILD = 11200;
        public const Int32 PAR_BTN11_STRENGTH_MAIN_INGR_NORMAL = 11201;
        public const Int32 PAR_BTN11_STRENGTH_MAIN_INGR_STRONG = 11202;
        public const Int32 PAR_BTN11_STRENGTH_MAIN_INGR_MILD_NORMAL = 11205;
        public const Int32 PAR_BTN11_STRENGTH_MAIN_INGR_NORMAL_STRONG = 11206;
        public const Int32 PAR_BTN11_STRENGTH_SECOND_INGR = 11210;
		public const Int32 PAR_BTN11_DRINK_PRICE_HOT_MEDIUM = 11200;
		public const Int32 PAR_BTN11_PRICELINE_HOT_MEDIUM = 11201;

        public const Int32 PAR_MCB_VERSION = 200010;
        public const Int32 PAR_MMP_FW_UC_VERSION = 200016;
        public const Int32 PAR_MMP_HW_UC_VERSION = 200017;
        public const Int32 PAR_MMP_FW_FTH_VERSION = 200019;
        public const Int32 PAR_MMP_HW_FTH_VERSION = 200020;
        public const Int32 PAR_DISPENSER_FW_TYPE = 200021;
        public const Int32 PAR_CLEANING_DAYS = 201301;
        public const Int32 PAR_FLUSHING_DAYS = 201302;

        public const Int32 PAR_FACTORY_RESET = 201501;
        
        /// <summary>
        /// These IDs start at 1000000. The day IDs keep the Sunday-first order as 1000010 + d for
        /// flushing and 1000020 + d for cleaning, so Saturday flushing is 1000016.
        /// </summary>
        public const Int32 PAR_APP_MODE = 1000000;
        public const Int32 PAR_DISPENSER_CONFIG = 1000001;
        public const Int32 PAR_RECIPE_HOT = 1000002;
        public const Int32 PAR_RECIPE_COLD = 1000003;
        public const Int32 PAR_RECIPE_HOT_VALID = 1000004;
        public const Int32 PAR_RECIPE_COLD_VALID = 1000005;
        public const Int32 PAR_CS_REFUND_CAPABILITY = 1000006;
        /// <summary>
        /// The two CSB calibration result IDs are 1700005 and 1700006, outside the 1000000 run
        /// around them.
        /// </summary>
        public const Int32 PAR_CSB_CALIB_HIGH_RESULT = 1700005;
        public const Int32 PAR_CSB_CALIB_LOW_RESULT = 1700006;
        public const Int32 PAR_CLEANING_ENABLED = 1000007;
        public const Int32 PAR_FLUSHING_DAYS_SUN = 1000010;
        public const Int32 PAR_FLUSHING_DAYS_MON = 1000011;
        public const Int32 PAR_FLUSHING_DAYS_TUE = 1000012;
        public const Int32 PAR_FLUSHING_DAYS_WED = 1000013;
        public const Int32 PAR_FLUSHING_DAYS_THU = 1000014;
        public const Int32 PAR_FLUSHING_DAYS_FRI = 1000015;
        public const Int32 PAR_FLUSHING_DAYS_SAT = 1000016;
        public const Int32 PAR_CLEANING_DAYS_SUN = 1000020;
        public const Int32 PAR_CLEANING_DAYS_MON = 1000021;
        public const Int32 PAR_CLEANING_DAYS_TUE = 1000022;
        public const Int32 PAR_CLEANING_DAYS_WED = 1000023;
        public const Int32 PAR_CLEANING_DAYS_THU = 1000024;
        public const Int32 PAR_CLEANING_DAYS_FRI = 1000025;
        public const Int32 PAR_CLEANING_DAYS_SAT = 1000026;
        public const Int32 PAR_WATER_FILTER_THROUGHPUT_COUNTER = 1000030;
        public const Int32 PAR_C300_DOOR_TYPE = 1000040;

        public const Int32 PAR_WBSD_APPLICATION_VERSION = 1000100;
        public const Int32 PAR_WBSD_ADAPTER_VERSION = 1000101;
        public const Int32 PAR_WBSD_ADAPTER_SERIALNR = 1000102;
        public const Int32 PAR_WBSD_ADAPTER_CHIPSIDE = 1000103;
        public const Int32 PAR_WBSD_MMP_TURNED_ON = 1000200;
        public const Int32 PAR_WBSD_FIRST_IS_NOT_MILK = 1000201;
        /// <summary>
        /// The hot main and second ingredient IDs equal 1000000 plus the BTN11 percentage IDs
        /// (1011005 = 1000000 + 11005). Each cold ID is its hot counterpart plus 50, e.g. 1011055.
        /// </summary>
        public const Int32 PAR_RECIPE_MAIN_INGR_HOT = 1011005;
        public const Int32 PAR_RECIPE_SECOND_INGR_HOT = 1011006;
        public const Int32 PAR_RECIPE_THIRD_INGR_HOT = 1011007;
        public const Int32 PAR_RECIPE_MAIN_INGR_COLD = 1011055;
        public const Int32 PAR_RECIPE_SECOND_INGR_COLD = 1011056;
        public const Int32 PAR_RECIPE_THIRD_INGR_COLD = 1011057;
        /// <summary>
        /// The 1800000 range holds the empty-detection and TEMP2 IDs: 1800000, 1800001 and 1800003.
        /// </summary>
        public const Int32 PAR_WBSD_EMPTY_DET_AVAILABLE = 1800000;
        public const Int32 PAR_WBSD_TEMP2_AVAILABLE = 1800001;
		public const Int32 PAR_WBSD_TEMP2_REALLY_ENABLED = 1800003;

		public const Int32 RTX_BUFFER_SIZE = 1088;
		public const Byte STX_CHARACTER = 0x02;
		public const Byte PROTOCOL_ID = 0xB7;
        /// <summary>
        /// Related messages share a high byte and differ in the low one: parameter get, set and
        /// response are 0xA110, 0xA111 and 0xA112.
        /// </summary>
        public const UInt16 MCB_REQUEST_AUTHORIZATION = 0xA010;
        public const UInt16 MCB_PAR_GET_MSG_ID = 0xA110;
        public const UInt16 MCB_PAR_SET_MSG_ID = 0xA111;
        public const UInt16 MCB_PAR_RSP_MSG_ID = 0xA112;
        /// <summary>
        /// Firmware, language and template transfers each use a start, data and result triple:
        /// 0xAD20 to 0xAD22, 0xAD30 to 0xAD32 and 0xAD50 to 0xAD52. 0xAD23 and 0xAD24 follow the
        /// firmware triple.
        /// </summary>
        public const UInt16 MCB_FIRMWARE_START_ID = 0xAD20;
        public const UInt16 MCB_FIRMWARE_DATA_ID = 0xAD21;
        public const UInt16 MCB_FIRMWARE_RESULT_ID = 0xAD22;
        public const UInt16 MCB_START_APPL_ID = 0xAD23;
        public const UInt16 MCB_APPL_STARTED_ID = 0xAD24;
        public const UInt16 MCB_LANGUAGE_START_ID = 0xAD30;
        public const UInt16 MCB_LANGUAGE_DATA_ID = 0xAD31;
        public const UInt16 MCB_LANGUAGE_RESULT_ID = 0xAD32;
        public const UInt16 MCB_ACTIVE_ERRORS_ID = 0xAD40;
        public const UInt16 MCB_TEMPLATE_START_ID = 0xAD50;
        public const UInt16 MCB_TEMPLATE_DATA_ID = 0xAD51;
        public const UInt16 MCB_TEMPLATE_RESULT_ID = 0xAD52;
        public const UInt16 MMP_REQUEST_DESCALE_COUNTER_ID = 0xCCD2;
        public const UInt16 MMP_RESET_TO_FACTORY_DEF_ID = 0xCD35;
        public const UInt16 MMP_RESET_DESCALE_COUNTERS_ID = 0xCD37;
        public const UInt16 MMP_CALIBRATION_START_ID = 0xCD40;
        public const UInt16 MMP_CALIBRATION_VALUE_ID = 0xCD41;
        public const UInt16 MMP_DEBUG_TRACE_ID = 0xCD42;
        public const UInt16 MMP_TEST_START_ID = 0xCD43;
        public const UInt16 MMP_REQUEST_ERROR_RESPONSE_ID = 0xCD50;
        public const UInt16 MMP_STATUS_RESPONSE_ID = 0xCD51;
        public const UInt16 MMP_REMAINING_DESCALE_COUNTER_ID = 0xCD52;
        public const UInt16 MMP_EVENT_NOTIFICATION_MESSAGE_ID = 0xCF40;
        public const UInt16 MCB_E_STATUS_MSG_ID = 0x0F00;
        public const UInt16 UIB_E_NOTIFICATION_ID = 0x1F00;
        /// <summary>
        /// The _OLD error IDs differ from the current ones only in the top nibble: 0x1F01 and
        /// 0x1F02 against 0x0F01 and 0x0F02.
        /// </summary>
        public const UInt16 MCB_E_ERRORS_1_ID_OLD = 0x1F01;
        public const UInt16 MCB_E_ERRORS_2_ID_OLD = 0x1F02;
        public const UInt16 MCB_E_ERRORS_1_ID = 0x0F01;
        public const UInt16 MCB_E_ERRORS_2_ID = 0x0F02;
        public const UInt16 ADD_ON_PAR_GET_MSG_ID = 0x0120;
        public const UInt16 ADD_ON_PAR_SET_MSG_ID = 0x0121;
        public const UInt16 ADD_ON_PAR_RSP_MSG_ID = 0x0122;
        public const UInt16 MCB_REQ_ERROR_LOG_ID = 0x1210;
        public const UInt16 MCB_ERROR_LOG_ENTRY_ID = 0x1211;
        public const UInt16 MMP_ERROR_LOG_ENTRY_ID = 0x1212;
        /// <summary>
        /// Service message and response pairs repeat 0x?E10 and 0x?E11, with the top nibble set per
        /// prefix: 0x0, 0x1, 0x2, 0x7 and 0x8.
        /// </summary>
        public const UInt16 SERVICE_MESSAGE_ID = 0x0E10;
        public const UInt16 SERVICE_RESPONSE_ID = 0x0E11;
        public const UInt16 UIB_SERVICE_MESSAGE_ID = 0x1E10;
        public const UInt16 UIB_SERVICE_RESPONSE_ID = 0x1E11;
        public const UInt16 PIB_SERVICE_MESSAGE_ID = 0x2E10;
        public const UInt16 PIB_SERVICE_RESPONSE_ID = 0x2E11;
        public const UInt16 CSB_SERVICE_MESSAGE_ID = 0x7E10;
        public const UInt16 CSB_SERVICE_RESPONSE_ID = 0x7E11;
        public const UInt16 CIB_SERVICE_MESSAGE_ID = 0x8E10;
        public const UInt16 CIB_SERVICE_RESPONSE_ID = 0x8E11;
        /// <summary>
        /// Single-byte codes: the CSB calibration tray results are 0x65 and 0x66, and the display
        /// commands run 0xA0 to 0xA5.
        /// </summary>
        public const Byte BUTTON_REPORT = 0x01;
        public const Byte CSB_CALIB_TRAY_HIGH_RESULT = 0x65;
        public const Byte CSB_CALIB_TRAY_LOW_RESULT = 0x66;
        public const Byte CLEAR_DISPLAY = 0xA0;
        public const Byte MOVE_LEFT = 0xA1;
        public const Byte BLINK_ON = 0xA2;
        public const Byte BLINK_OFF = 0xA3;
        public const Byte MOVE_BEGIN_LINE_2 = 0xA4;
        public const Byte MOVE_BEGIN_LINE_1 = 0xA5;
        /// <summary>
        /// The value exceeds Int64.MaxValue, so it needs UInt64 and cannot go into a long without
        /// an unchecked cast.
        /// </summary>
        public const UInt64 PP_MAGIC_WORD = 18369602397145053886;
        /// <summary>
        /// Firmware and language blocks share a size of 400 while templates use 264. At 400, a
        /// payload of 1000 would take three blocks: 400, 400 and 200.
        /// </summary>
        public const Int32 FIRMWARE_BLOCK_SIZE = 400;
        public const Int32 LANGUAGE_BLOCK_SIZE = 400;
        public const Int32 TEMPLATE_BLOCK_SIZE = 264;
        /// <summary>
        /// Layout sizes. For example, two controls side by side with WHITE_SPACE_H between them
        /// take 75 + 10 + 75 = 160 units.
        /// </summary>
        public const Int32 CONTROL_WIDTH = 75;
        public const Int32 CONTROL_HEIGHT = 22;
        public const Int32 WHITE_SPACE_H = 10;
        public const Int32 WHITE_SPACE_V = 5;
        public const Int32 BUTTON_SPACE_H = 25;
        public const Int32 BUTTON_SPACE_V = 5;
        /// <summary>
        /// Bare file names, so they resolve against whatever folder a caller combines them with, or
        /// else the working directory.
        /// </summary>
        public const string ParFile = "FmuParDescriptions.csv";
        public const string MmpErrorFile = "FmuErrDescriptions.csv";
        
    }
}
