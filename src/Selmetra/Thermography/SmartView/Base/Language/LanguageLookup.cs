/*
 * Resolves phrase IDs to display text in a chosen language and decides which language that is.
 * Every lookup reads one shared translation store, created when the type is first initialized. The
 * two-argument GetTranslation does the keyed lookup with an English fallback. FindInLanguage and
 * the three-argument GetTranslation first search English text for a matching ID, then pass that ID
 * to the keyed lookup. GetString keys directly on the code from CurrentUICulture, which is either
 * a stored code or one derived from the calling thread's UI culture; SetCultureForThread changes
 * that thread culture.
 */
namespace Selmetra.Thermography.SmartView.Base.Language
{
    using System.Collections.Generic;
    using System.Globalization;
    using System.Threading;

    /// <summary>
    /// Holds the phrase-ID and language-code constants together with the lookup routines.
    /// FindInLanguage, both GetTranslation overloads and GetMatchingLanguages are instance methods,
    /// but they read only the static Default store. Any instance therefore gives the same answers,
    /// including one made through the implicit parameterless constructor. Only the static members
    /// can be called without creating an instance.
    /// </summary>
    public class LanguageLookup
    {
        #region string keys

        /// <summary>
        /// The value of each constant is its own name, so a constant can stand in wherever a raw
        /// phrase-ID string is expected. GetString indexes the translation dictionaries with
        /// several of these constants directly. The IDs are upper case with underscores, the same
        /// shape CleanPhraseID produces from free text. The lookups in this class try only the text
        /// they are given and its upper-case form made with the fixed en culture.
        /// </summary>
        public const string ABOUT_APP_DO_NOT_TRANSLATE = "ABOUT_APP_DO_NOT_TRANSLATE";
        /// <summary>
        /// A PERCENT_1 segment is what CleanPhraseID makes from a "%1" placeholder. Tracing "About
        /// %1": it becomes "ABOUT %1", then "ABOUT_%1" after the space step, then
        /// "ABOUT__percent_1" after the percent step. The underscore pass gives "ABOUT_percent_1",
        /// and the second upper-casing gives "ABOUT_PERCENT_1", which is this value.
        /// </summary>
        public const string ABOUT_PERCENT_1 = "ABOUT_PERCENT_1";
        public const string ABOVE_110 = "ABOVE_110";
        public const string ABOVE_45 = "ABOVE_45";
        public const string ACTIVE_IMAGE_DO_NOT_TRANSLATE = "ACTIVE_IMAGE_DO_NOT_TRANSLATE";
        public const string ADD_INFRARED_IMAGE = "ADD_INFRARED_IMAGE";
        public const string ADD_VISIBLE_LIGHT_IMAGE = "ADD_VISIBLE_LIGHT_IMAGE";
        public const string ADDRESS_DO_NOT_TRANSLATE = "ADDRESS_DO_NOT_TRANSLATE";
        public const string ADOBE_ACROBAT_PDF = "ADOBE_ACROBAT_PDF";
        public const string AIR_GAP = "AIR_GAP";
        public const string ALARM_ABOVE_THRESHOLD = "ALARM_ABOVE_THRESHOLD";
        public const string ALARM_BELOW_THRESHOLD = "ALARM_BELOW_THRESHOLD";
        public const string ALARM_INSIDE_RANGE = "ALARM_INSIDE_RANGE";
        public const string ALARM_OUTSIDE_RANGE = "ALARM_OUTSIDE_RANGE";
        public const string ALL_TEMPERATURES_IN_PERCENT_1 = "ALL_TEMPERATURES_IN_PERCENT_1";
        public const string AMBER = "AMBER";
        public const string AMBER_INVERTED = "AMBER_INVERTED";
        /// <summary>
        /// Pairs such as AMBER_INVERTED and AMBER_INVERTED_TAG matter to the tag overload of
        /// GetTranslation. That overload appends "_TAG" only as its last fallback. So the _TAG
        /// entry is consulted only when the bare ID yields nothing in both the requested language
        /// and English. When the bare ID resolves, the _TAG entry is not used.
        /// </summary>
        public const string AMBER_INVERTED_TAG = "AMBER_INVERTED_TAG";
        public const string AMBER_TAG = "AMBER_TAG";
        public const string AMBIENT_AIR_TEMP = "AMBIENT_AIR_TEMP";
        public const string AMBIENT_AIR_TEMPERATURE = "AMBIENT_AIR_TEMPERATURE";
        public const string ANALYSIS = "ANALYSIS";
        public const string ANNOTATION = "ANNOTATION";
        public const string ANNOTATION_CATEGORIES = "ANNOTATION_CATEGORIES";
        public const string ANNOTATION_ENTRIES = "ANNOTATION_ENTRIES";
        public const string ANNOTATION_TEXT = "ANNOTATION_TEXT";
        public const string ANNOTATIONS = "ANNOTATIONS";
        public const string ANNOTATIONS_EDITOR = "ANNOTATIONS_EDITOR";
        public const string ANNOTATIONS_FILE_EDITOR_ELL = "ANNOTATIONS_FILE_EDITOR_ELL";
        public const string ANNOTATIONS_TABLE = "ANNOTATIONS_TABLE";
        /// <summary>
        /// GetString upper-cases the resource ID with the en culture before testing the store. A
        /// caller may therefore pass any letter casing of a long ID like this one and still reach
        /// the same key. The fallback switch in GetString, however, matches only the exact
        /// mixed-case names it lists.
        /// </summary>
        public const string ANY_CHANGES_MADE_IN_THIS_DIALOG_WILL_BE_IMMEDIATELY_APPLIED_TO_ALL_OPEN_IMAGES_THESE_CHANGES_CANNOT_BE_CANCELED = "ANY_CHANGES_MADE_IN_THIS_DIALOG_WILL_BE_IMMEDIATELY_APPLIED_TO_ALL_OPEN_IMAGES_THESE_CHANGES_CANNOT_BE_CANCELED";
        public const string APP_VERSION_DO_NOT_TRANSLATE = "APP_VERSION_DO_NOT_TRANSLATE";
        public const string APPEARANCE = "APPEARANCE";
        public const string APPLICATION = "APPLICATION";
        public const string APPLY = "APPLY";
        public const string AREA = "AREA";
        public const string ARROW = "ARROW";
        public const string ATTENUATING_MEDIA = "ATTENUATING_MEDIA";
        public const string ATTIC = "ATTIC";
        public const string AUTO = "AUTO";
        public const string AVERAGE = "AVERAGE";
        public const string AVERAGE_TEMP = "AVERAGE_TEMP";
        public const string AVERAGE_TEMPERATURE = "AVERAGE_TEMPERATURE";
        public const string AVERAGE_TEMPERATURE_TAG = "AVERAGE_TEMPERATURE_TAG";
        public const string AVG = "AVG";
        public const string AVG_PERCENT_1 = "AVG_PERCENT_1";
        public const string BACK = "BACK";
        public const string BACKGROUND = "BACKGROUND";
        public const string BACKGROUND_TEMP = "BACKGROUND_TEMP";
        public const string BACKGROUND_TEMPERATURE = "BACKGROUND_TEMPERATURE";
        public const string BACKGROUND_TEMPERATURE_CAP = "BACKGROUND_TEMPERATURE_CAP";
        public const string BACKGROUND_TEMPERATURE_TAG = "BACKGROUND_TEMPERATURE_TAG";
        public const string BASEBOARD = "BASEBOARD";
        public const string BASEMENT = "BASEMENT";
        public const string BASIC_INFORMATION_FOR_MULTIPLE_IMAGES = "BASIC_INFORMATION_FOR_MULTIPLE_IMAGES";
        public const string BATHROOM = "BATHROOM";
        public const string BATTERY = "BATTERY";
        public const string BEARING = "BEARING";
        public const string BEDROOM = "BEDROOM";
        public const string BELOW_0 = "BELOW_0";
        public const string BELOW_10 = "BELOW_10";
        public const string BELOW_10_PERCENT = "BELOW_10_PERCENT";
        public const string BELOW_32 = "BELOW_32";
        public const string BELOW_50 = "BELOW_50";
        public const string BLEND_PERCENT = "BLEND_PERCENT";
        public const string BLEND_PERCENT_TAG = "BLEND_PERCENT_TAG";
        public const string BLENDING_LEVEL = "BLENDING_LEVEL";
        public const string BLENDING_LEVEL_FULL_INFRARED = "BLENDING_LEVEL_FULL_INFRARED";
        public const string BLENDING_LEVEL_FULL_VISIBLE = "BLENDING_LEVEL_FULL_VISIBLE";
        public const string BLUE_RED = "BLUE_RED";
        public const string BLUE_RED_TAG = "BLUE_RED_TAG";
        public const string BOILER = "BOILER";
        public const string BOLD = "BOLD";
        public const string BREAKER = "BREAKER";
        public const string BROWSE_ELL = "BROWSE_ELL";
        public const string BUDDYFORM = "BUDDYFORM";
        /// <summary>
        /// A NUM segment comes from "#" in CleanPhraseID. Tracing "Building #1": upper-casing gives
        /// "BUILDING #1", the space step gives "BUILDING_#1", and the hash step gives
        /// "BUILDING__num_1". The underscore pass gives "BUILDING_num_1", and the final
        /// upper-casing gives "BUILDING_NUM_1".
        /// </summary>
        public const string BUILDING_NUM_1 = "BUILDING_NUM_1";
        public const string BUILDING_NUM_2 = "BUILDING_NUM_2";
        public const string BUILDING_NUM_3 = "BUILDING_NUM_3";
        public const string BUSBAR = "BUSBAR";
        public const string C = "C";
        public const string CABINET = "CABINET";
        public const string CALIBRATION_DATE = "CALIBRATION_DATE";
        public const string CALIBRATION_RANGE = "CALIBRATION_RANGE";
        public const string CALIBRATION_RANGE_TAG = "CALIBRATION_RANGE_TAG";
        public const string CAMERA = "CAMERA";
        public const string CAMERA_DSP_VERSION = "CAMERA_DSP_VERSION";
        public const string CAMERA_DSP_VERSION_TAG = "CAMERA_DSP_VERSION_TAG";
        public const string CAMERA_LENS_DESCRIPTION = "CAMERA_LENS_DESCRIPTION";
        public const string CAMERA_LENS_DESCRIPTION_TAG = "CAMERA_LENS_DESCRIPTION_TAG";
        public const string CAMERA_LENS_SERIAL_NUMBER = "CAMERA_LENS_SERIAL_NUMBER";
        public const string CAMERA_LENS_SERIAL_NUMBER_TAG = "CAMERA_LENS_SERIAL_NUMBER_TAG";
        public const string CAMERA_MANUFACTURER = "CAMERA_MANUFACTURER";
        public const string CAMERA_MANUFACTURER_TAG = "CAMERA_MANUFACTURER_TAG";
        public const string CAMERA_MODEL = "CAMERA_MODEL";
        public const string CAMERA_MODEL_CAP = "CAMERA_MODEL_CAP";
        public const string CAMERA_MODEL_TAG = "CAMERA_MODEL_TAG";
        public const string CAMERA_OCA_VERSION = "CAMERA_OCA_VERSION";
        public const string CAMERA_OCA_VERSION_TAG = "CAMERA_OCA_VERSION_TAG";
        public const string CAMERA_SERIAL_NUMBER = "CAMERA_SERIAL_NUMBER";
        public const string CAMERA_SERIAL_NUMBER_CAP = "CAMERA_SERIAL_NUMBER_CAP";
        public const string CAMERA_SERIAL_NUMBER_TAG = "CAMERA_SERIAL_NUMBER_TAG";
        public const string CANCEL = "CANCEL";
        public const string CAPTION_ANNOTATIONS_FILE_CHANGED = "CAPTION_ANNOTATIONS_FILE_CHANGED";
        public const string CAPTION_SELECT_TEMPLATE_TO_USE_WITH_QUICK_REPORT = "CAPTION_SELECT_TEMPLATE_TO_USE_WITH_QUICK_REPORT";
        public const string CAPTION_SELECT_THE_FOLDER_TO_STORE_DOWNLOADED_IMAGES = "CAPTION_SELECT_THE_FOLDER_TO_STORE_DOWNLOADED_IMAGES";
        public const string CAPTION_SELECT_THE_FOLDER_TO_STORE_DOWNLOADED_INSIGHT_IMAGES = "CAPTION_SELECT_THE_FOLDER_TO_STORE_DOWNLOADED_INSIGHT_IMAGES";
        public const string CAPTURE_DATE = "CAPTURE_DATE";
        public const string CATEGORY = "CATEGORY";
        public const string CEILING = "CEILING";
        /// <summary>
        /// With CELSIUS and CELSIUS_TAG both present, GetTranslation("Celsius", language, true) can
        /// resolve "Celsius" at its phrase-ID step. There the key "Celsius" is tried first, then
        /// its upper-case form "CELSIUS". The tag cleanup then runs on whatever text was found. The
        /// CELSIUS_TAG key is reached only if CELSIUS produces nothing.
        /// </summary>
        public const string CELSIUS = "CELSIUS";
        public const string CELSIUS_TAG = "CELSIUS_TAG";
        public const string CENTER_BOX = "CENTER_BOX";
        public const string CENTER_POINT = "CENTER_POINT";
        public const string CENTER_POINT_TEMP = "CENTER_POINT_TEMP";
        public const string CENTERBOX = "CENTERBOX";
        public const string CENTERPOINT = "CENTERPOINT";
        public const string CHANGE = "CHANGE";
        public const string CHECK_FOR_WEB_UPDATES_STR = "CHECK_FOR_WEB_UPDATES_STR";
        public const string CHECK_IN_3_MONTHS = "CHECK_IN_3_MONTHS";
        public const string CHECK_IN_30_DAYS = "CHECK_IN_30_DAYS";
        public const string CITY_DO_NOT_TRANSLATE = "CITY_DO_NOT_TRANSLATE";
        public const string CLEAR_ALL = "CLEAR_ALL";
        public const string CLIENT = "CLIENT";
        public const string CLIENT_CONTACT_INFO = "CLIENT_CONTACT_INFO";
        public const string CLIENT_CONTACT_INFO_TAG = "CLIENT_CONTACT_INFO_TAG";
        public const string CLIENT_NAME_LABEL = "CLIENT_NAME_LABEL";
        public const string CLIENT_NAME_TAG = "CLIENT_NAME_TAG";
        public const string CLIENT_NUM_1 = "CLIENT_NUM_1";
        public const string CLIENT_NUM_2 = "CLIENT_NUM_2";
        public const string CLIENT_NUM_3 = "CLIENT_NUM_3";
        public const string CLOSE = "CLOSE";
        public const string CLOSET = "CLOSET";
        public const string COLD = "COLD";
        public const string COLD_CURSOR = "COLD_CURSOR";
        public const string COLD_POINT = "COLD_POINT";
        public const string COLLECTION = "COLLECTION";
        public const string COLLECTIONS = "COLLECTIONS";
        public const string COLON = "COLON";
        public const string COLOR_ALARM = "COLOR_ALARM";
        public const string COLOR_SELECTION = "COLOR_SELECTION";
        public const string COLORS = "COLORS";
        public const string COMMENT = "COMMENT";
        public const string COMMENTS = "COMMENTS";
        public const string COMPANY_CONTACT_INFO_LABEL = "COMPANY_CONTACT_INFO_LABEL";
        public const string COMPANY_CONTACT_INFO_TAG = "COMPANY_CONTACT_INFO_TAG";
        public const string COMPANY_DO_NOT_TRANSLATE = "COMPANY_DO_NOT_TRANSLATE";
        public const string COMPANY_LOGO = "COMPANY_LOGO";
        public const string COMPANY_LOGO_TAG = "COMPANY_LOGO_TAG";
        public const string COMPANY_NAME_LABEL = "COMPANY_NAME_LABEL";
        public const string COMPANY_NAME_TAG = "COMPANY_NAME_TAG";
        public const string COMPASS = "COMPASS";
        public const string COMPONENT = "COMPONENT";
        public const string COMPUTE = "COMPUTE";
        public const string CONFIGURE_REPORT = "CONFIGURE_REPORT";
        public const string CONNECTION = "CONNECTION";
        public const string CONNECTION_ERROR_STR = "CONNECTION_ERROR_STR";
        public const string CONNECTOR = "CONNECTOR";
        public const string CONTAINS_ANNOTATIONS = "CONTAINS_ANNOTATIONS";
        public const string CONTAINS_AUDIO = "CONTAINS_AUDIO";
        public const string CONTENTS = "CONTENTS";
        public const string CONTROLLER = "CONTROLLER";
        public const string COPY_ALL_ANNOTATIONS = "COPY_ALL_ANNOTATIONS";
        public const string COPYRIGHT_DO_NOT_TRANSLATE = "COPYRIGHT_DO_NOT_TRANSLATE";
        public const string CROP_SIZE = "CROP_SIZE";
        public const string CURRENT_VIEW = "CURRENT_VIEW";
        public const string CUSTOM = "CUSTOM";
        public const string DATE = "DATE";
        public const string DATE_FORMAT = "DATE_FORMAT";
        public const string DATE_GROUP = "DATE_GROUP";
        public const string DEFAULT = "DEFAULT";
        public const string DEFAULT_BOOLEAN = "DEFAULT_BOOLEAN";
        public const string DEGREE = "DEGREE";
        public const string DEGREE_C = "DEGREE_C";
        public const string DEGREE_F = "DEGREE_F";
        public const string DEGREE_K = "DEGREE_K";
        public const string DELETE = "DELETE";
        public const string DELETE_ALL_MARKERS = "DELETE_ALL_MARKERS";
        public const string DELETE_ELL_AMP = "DELETE_ELL_AMP";
        public const string DELETE_MARKER_DO_NOT_TRANSLATE = "DELETE_MARKER_DO_NOT_TRANSLATE";
        public const string DELETE_PERCENT_1 = "DELETE_PERCENT_1";
        public const string DELETE_ROW = "DELETE_ROW";
        public const string DESCRIPTION = "DESCRIPTION";
        public const string DETAILS = "DETAILS";
        public const string DEVICE_MAKE = "DEVICE_MAKE";
        public const string DEVICE_MODEL = "DEVICE_MODEL";
        public const string DEVICE_SN = "DEVICE_SN";
        public const string DEW_POINT_INSIDE = "DEW_POINT_INSIDE";
        public const string DINING_ROOM = "DINING_ROOM";
        public const string DIRECTION = "DIRECTION";
        public const string DISABLED = "DISABLED";
        public const string DISCONNECT = "DISCONNECT";
        public const string DISPLAY = "DISPLAY";
        public const string DISPLAY_MARKERS = "DISPLAY_MARKERS";
        public const string DISTANCE_TO_TARGET = "DISTANCE_TO_TARGET";
        public const string DO_NOT_DISPLAY_AGAIN = "DO_NOT_DISPLAY_AGAIN";
        public const string DO_YOU_WANT_TO_DISPLAY_ALL_DOWNLOADED_PICTURES = "DO_YOU_WANT_TO_DISPLAY_ALL_DOWNLOADED_PICTURES";
        public const string DOCUMENT = "DOCUMENT";
        public const string DOOR = "DOOR";
        public const string DOWN = "DOWN";
        public const string DOWNLOAD_CANCELED_STR = "DOWNLOAD_CANCELED_STR";
        public const string DOWNLOAD_COMPLETE = "DOWNLOAD_COMPLETE";
        public const string DOWNLOAD_IMAGES_FROM_INSIGHT_CAMERA = "DOWNLOAD_IMAGES_FROM_INSIGHT_CAMERA";
        public const string DOWNLOAD_PROGRESS = "DOWNLOAD_PROGRESS";
        public const string DOWNLOAD_STARTED_STR = "DOWNLOAD_STARTED_STR";
        public const string DOWNLOADED_SUCCESSFULLY_STR = "DOWNLOADED_SUCCESSFULLY_STR";
        /// <summary>
        /// Two placeholders are converted separately by CleanPhraseID. "Downloading image %1 of %2"
        /// becomes "DOWNLOADING_IMAGE_%1_OF_%2" after upper-casing and the space step. The percent
        /// step gives "DOWNLOADING_IMAGE__percent_1_OF__percent_2". The underscore pass gives
        /// "DOWNLOADING_IMAGE_percent_1_OF_percent_2", and the final upper-casing gives this value.
        /// </summary>
        public const string DOWNLOADING_IMAGE_PERCENT_1_OF_PERCENT_2 = "DOWNLOADING_IMAGE_PERCENT_1_OF_PERCENT_2";
        public const string DRAW_MODE = "DRAW_MODE";
        public const string DRY = "DRY";
        public const string DSP_VERSION = "DSP_VERSION";
        public const string DSP_VERSION_TAG = "DSP_VERSION_TAG";
        public const string EACH_IMAGE_ON_NEW_PAGE = "EACH_IMAGE_ON_NEW_PAGE";
        public const string EAST = "EAST";
        public const string EDIT_ACTIVE_IMAGE = "EDIT_ACTIVE_IMAGE";
        public const string EDIT_ALL_IMAGES = "EDIT_ALL_IMAGES";
        public const string EDIT_AN_ANNOTATIONS_FILE = "EDIT_AN_ANNOTATIONS_FILE";
        public const string EDIT_ANNOTATION = "EDIT_ANNOTATION";
        public const string EDIT_CATEGORY = "EDIT_CATEGORY";
        public const string EDIT_MARKER_PROPERTIES_DO_NOT_TRANSLATE_ELL = "EDIT_MARKER_PROPERTIES_DO_NOT_TRANSLATE_ELL";
        public const string EDIT_MARKER_PROPERTIES_WHEN_A_MARKER_IS_CREATED = "EDIT_MARKER_PROPERTIES_WHEN_A_MARKER_IS_CREATED";
        public const string EDIT_PERCENT_1 = "EDIT_PERCENT_1";
        public const string EDIT_PERCENT_1_PROPERTIES_ELL = "EDIT_PERCENT_1_PROPERTIES_ELL";
        public const string ELECTRICAL = "ELECTRICAL";
        public const string ELECTRICAL_PANEL = "ELECTRICAL_PANEL";
        public const string ELL = "ELL";
        public const string EMISSIVITY = "EMISSIVITY";
        public const string EMISSIVITY_COLON = "EMISSIVITY_COLON";
        /// <summary>
        /// The trailing digit groups are part of each key's text, so a lookup must supply them
        /// exactly. For example, GetString("Emissivity_Table_Glass_0_92") upper-cases its argument
        /// to EMISSIVITY_TABLE_GLASS_0_92 before testing the store. Dropping or reformatting the
        /// digits would miss the key.
        /// </summary>
        public const string EMISSIVITY_TABLE_ALUMINUM_POLISHED_0_05 = "EMISSIVITY_TABLE_ALUMINUM_POLISHED_0_05";
        public const string EMISSIVITY_TABLE_ALUMINUM_ROUGH_SURFACE_0_07 = "EMISSIVITY_TABLE_ALUMINUM_ROUGH_SURFACE_0_07";
        public const string EMISSIVITY_TABLE_ALUMINUM_STRONGLY_OXIDIZED_0_25 = "EMISSIVITY_TABLE_ALUMINUM_STRONGLY_OXIDIZED_0_25";
        public const string EMISSIVITY_TABLE_ASBESTOS_BOARD_0_96 = "EMISSIVITY_TABLE_ASBESTOS_BOARD_0_96";
        public const string EMISSIVITY_TABLE_ASBESTOS_FABRIC_0_78 = "EMISSIVITY_TABLE_ASBESTOS_FABRIC_0_78";
        public const string EMISSIVITY_TABLE_ASBESTOS_PAPER_0_94 = "EMISSIVITY_TABLE_ASBESTOS_PAPER_0_94";
        public const string EMISSIVITY_TABLE_ASBESTOS_SLATE_0_96 = "EMISSIVITY_TABLE_ASBESTOS_SLATE_0_96";
        public const string EMISSIVITY_TABLE_BRASS_DULL_TARNISHED_0_22 = "EMISSIVITY_TABLE_BRASS_DULL_TARNISHED_0_22";
        public const string EMISSIVITY_TABLE_BRASS_POLISHED_0_03 = "EMISSIVITY_TABLE_BRASS_POLISHED_0_03";
        public const string EMISSIVITY_TABLE_BRICK_COMMON_0_85 = "EMISSIVITY_TABLE_BRICK_COMMON_0_85";
        public const string EMISSIVITY_TABLE_BRICK_GLAZED_ROUGH_0_85 = "EMISSIVITY_TABLE_BRICK_GLAZED_ROUGH_0_85";
        public const string EMISSIVITY_TABLE_BRICK_REFRACTORY_ROUGH_0_94 = "EMISSIVITY_TABLE_BRICK_REFRACTORY_ROUGH_0_94";
        public const string EMISSIVITY_TABLE_BRONZE_POLISHED_0_10 = "EMISSIVITY_TABLE_BRONZE_POLISHED_0_10";
        public const string EMISSIVITY_TABLE_BRONZE_POROUS_ROUGH_0_55 = "EMISSIVITY_TABLE_BRONZE_POROUS_ROUGH_0_55";
        public const string EMISSIVITY_TABLE_CARBON_PURIFIED_0_80 = "EMISSIVITY_TABLE_CARBON_PURIFIED_0_80";
        public const string EMISSIVITY_TABLE_CAST_IRON_POLISHED_0_21 = "EMISSIVITY_TABLE_CAST_IRON_POLISHED_0_21";
        public const string EMISSIVITY_TABLE_CAST_IRON_ROUGH_CASTING_0_81 = "EMISSIVITY_TABLE_CAST_IRON_ROUGH_CASTING_0_81";
        public const string EMISSIVITY_TABLE_CEMENT_0_54 = "EMISSIVITY_TABLE_CEMENT_0_54";
        public const string EMISSIVITY_TABLE_CHARCOAL_POWDERED_0_96 = "EMISSIVITY_TABLE_CHARCOAL_POWDERED_0_96";
        public const string EMISSIVITY_TABLE_CHROMIUM_POLISHED_0_10 = "EMISSIVITY_TABLE_CHROMIUM_POLISHED_0_10";
        public const string EMISSIVITY_TABLE_CLAY_FIRED_0_91 = "EMISSIVITY_TABLE_CLAY_FIRED_0_91";
        public const string EMISSIVITY_TABLE_COPPER_COMMERCIAL_BURNISHED_0_07 = "EMISSIVITY_TABLE_COPPER_COMMERCIAL_BURNISHED_0_07";
        public const string EMISSIVITY_TABLE_COPPER_OXIDIZED_0_65 = "EMISSIVITY_TABLE_COPPER_OXIDIZED_0_65";
        public const string EMISSIVITY_TABLE_COPPER_OXIDIZED_TO_BLACK_0_88 = "EMISSIVITY_TABLE_COPPER_OXIDIZED_TO_BLACK_0_88";
        public const string EMISSIVITY_TABLE_COPPER_POLISHED_ANNEALED_0_01 = "EMISSIVITY_TABLE_COPPER_POLISHED_ANNEALED_0_01";
        public const string EMISSIVITY_TABLE_ENAMEL_0_90 = "EMISSIVITY_TABLE_ENAMEL_0_90";
        public const string EMISSIVITY_TABLE_FORMICA_0_93 = "EMISSIVITY_TABLE_FORMICA_0_93";
        public const string EMISSIVITY_TABLE_FROZEN_SOIL_0_93 = "EMISSIVITY_TABLE_FROZEN_SOIL_0_93";
        public const string EMISSIVITY_TABLE_GLASS_0_92 = "EMISSIVITY_TABLE_GLASS_0_92";
        public const string EMISSIVITY_TABLE_GLASS_FROSTED_0_96 = "EMISSIVITY_TABLE_GLASS_FROSTED_0_96";
        public const string EMISSIVITY_TABLE_GOLD_POLISHED_0_02 = "EMISSIVITY_TABLE_GOLD_POLISHED_0_02";
        public const string EMISSIVITY_TABLE_ICE_0_97 = "EMISSIVITY_TABLE_ICE_0_97";
        public const string EMISSIVITY_TABLE_IRON_HOT_ROLLED_0_77 = "EMISSIVITY_TABLE_IRON_HOT_ROLLED_0_77";
        public const string EMISSIVITY_TABLE_IRON_OXIDIZED_0_74 = "EMISSIVITY_TABLE_IRON_OXIDIZED_0_74";
        public const string EMISSIVITY_TABLE_IRON_SHEET_GALVANIZED_BURNISHED_0_23 = "EMISSIVITY_TABLE_IRON_SHEET_GALVANIZED_BURNISHED_0_23";
        public const string EMISSIVITY_TABLE_IRON_SHEET_GALVANIZED_OXIDIZED_0_28 = "EMISSIVITY_TABLE_IRON_SHEET_GALVANIZED_OXIDIZED_0_28";
        public const string EMISSIVITY_TABLE_IRON_SHINY_ETCHED_0_16 = "EMISSIVITY_TABLE_IRON_SHINY_ETCHED_0_16";
        public const string EMISSIVITY_TABLE_IRON_WROUGHT_POLISHED_0_28 = "EMISSIVITY_TABLE_IRON_WROUGHT_POLISHED_0_28";
        public const string EMISSIVITY_TABLE_LACQUER_BAKELITE_0_93 = "EMISSIVITY_TABLE_LACQUER_BAKELITE_0_93";
        public const string EMISSIVITY_TABLE_LACQUER_BLACK_DULL_0_97 = "EMISSIVITY_TABLE_LACQUER_BLACK_DULL_0_97";
        public const string EMISSIVITY_TABLE_LACQUER_BLACK_SHINY_0_87 = "EMISSIVITY_TABLE_LACQUER_BLACK_SHINY_0_87";
        public const string EMISSIVITY_TABLE_LACQUER_WHITE_0_87 = "EMISSIVITY_TABLE_LACQUER_WHITE_0_87";
        public const string EMISSIVITY_TABLE_LAMPBLACK_0_96 = "EMISSIVITY_TABLE_LAMPBLACK_0_96";
        public const string EMISSIVITY_TABLE_LEAD_GRAY_0_28 = "EMISSIVITY_TABLE_LEAD_GRAY_0_28";
        public const string EMISSIVITY_TABLE_LEAD_OXIDIZED_0_63 = "EMISSIVITY_TABLE_LEAD_OXIDIZED_0_63";
        public const string EMISSIVITY_TABLE_LEAD_RED_POWDERED_0_93 = "EMISSIVITY_TABLE_LEAD_RED_POWDERED_0_93";
        public const string EMISSIVITY_TABLE_LEAD_SHINY_0_08 = "EMISSIVITY_TABLE_LEAD_SHINY_0_08";
        public const string EMISSIVITY_TABLE_MERCURY_PURE_0_10 = "EMISSIVITY_TABLE_MERCURY_PURE_0_10";
        public const string EMISSIVITY_TABLE_NICKEL_ON_CAST_IRON_0_05 = "EMISSIVITY_TABLE_NICKEL_ON_CAST_IRON_0_05";
        public const string EMISSIVITY_TABLE_NICKEL_PURE_POLISHED_0_05 = "EMISSIVITY_TABLE_NICKEL_PURE_POLISHED_0_05";
        public const string EMISSIVITY_TABLE_PAINT_OIL_AVERAGE_0_94 = "EMISSIVITY_TABLE_PAINT_OIL_AVERAGE_0_94";
        public const string EMISSIVITY_TABLE_PAINT_SILVER_FINISH_0_31 = "EMISSIVITY_TABLE_PAINT_SILVER_FINISH_0_31";
        public const string EMISSIVITY_TABLE_PAPER_BLACK_DULL_0_94 = "EMISSIVITY_TABLE_PAPER_BLACK_DULL_0_94";
        public const string EMISSIVITY_TABLE_PAPER_BLACK_SHINY_0_90 = "EMISSIVITY_TABLE_PAPER_BLACK_SHINY_0_90";
        public const string EMISSIVITY_TABLE_PAPER_WHITE_0_90 = "EMISSIVITY_TABLE_PAPER_WHITE_0_90";
        public const string EMISSIVITY_TABLE_PLATINUM_PURE_POLISHED_0_08 = "EMISSIVITY_TABLE_PLATINUM_PURE_POLISHED_0_08";
        public const string EMISSIVITY_TABLE_PORCELAIN_GLAZED_0_92 = "EMISSIVITY_TABLE_PORCELAIN_GLAZED_0_92";
        public const string EMISSIVITY_TABLE_QUARTZ_0_93 = "EMISSIVITY_TABLE_QUARTZ_0_93";
        public const string EMISSIVITY_TABLE_RUBBER_0_95 = "EMISSIVITY_TABLE_RUBBER_0_95";
        public const string EMISSIVITY_TABLE_SHELLAC_BLACK_DULL_0_91 = "EMISSIVITY_TABLE_SHELLAC_BLACK_DULL_0_91";
        public const string EMISSIVITY_TABLE_SHELLAC_BLACK_SHINY_0_82 = "EMISSIVITY_TABLE_SHELLAC_BLACK_SHINY_0_82";
        public const string EMISSIVITY_TABLE_SNOW_0_80 = "EMISSIVITY_TABLE_SNOW_0_80";
        public const string EMISSIVITY_TABLE_STEEL_GALVANIZED_0_28 = "EMISSIVITY_TABLE_STEEL_GALVANIZED_0_28";
        public const string EMISSIVITY_TABLE_STEEL_OXIDIZED_STRONGLY_0_88 = "EMISSIVITY_TABLE_STEEL_OXIDIZED_STRONGLY_0_88";
        public const string EMISSIVITY_TABLE_STEEL_ROLLED_FRESHLY_0_24 = "EMISSIVITY_TABLE_STEEL_ROLLED_FRESHLY_0_24";
        public const string EMISSIVITY_TABLE_STEEL_ROUGH_SURFACE_0_96 = "EMISSIVITY_TABLE_STEEL_ROUGH_SURFACE_0_96";
        public const string EMISSIVITY_TABLE_STEEL_RUSTY_RED_0_69 = "EMISSIVITY_TABLE_STEEL_RUSTY_RED_0_69";
        public const string EMISSIVITY_TABLE_STEEL_SHEET_NICKEL_PLATED_0_11 = "EMISSIVITY_TABLE_STEEL_SHEET_NICKEL_PLATED_0_11";
        public const string EMISSIVITY_TABLE_STEEL_SHEET_ROLLED_0_56 = "EMISSIVITY_TABLE_STEEL_SHEET_ROLLED_0_56";
        public const string EMISSIVITY_TABLE_TAR_PAPER_0_92 = "EMISSIVITY_TABLE_TAR_PAPER_0_92";
        public const string EMISSIVITY_TABLE_TIN_BURNISHED_0_05 = "EMISSIVITY_TABLE_TIN_BURNISHED_0_05";
        public const string EMISSIVITY_TABLE_TUNGSTEN_0_05 = "EMISSIVITY_TABLE_TUNGSTEN_0_05";
        public const string EMISSIVITY_TABLE_WATER_0_98 = "EMISSIVITY_TABLE_WATER_0_98";
        public const string EMISSIVITY_TABLE_ZINC_SHEET_0_20 = "EMISSIVITY_TABLE_ZINC_SHEET_0_20";
        public const string ENABLED = "ENABLED";
        public const string ENGLISH = "ENGLISH";
        public const string ENUMCOMBOBOX = "ENUMCOMBOBOX";
        public const string EQUIPMENT = "EQUIPMENT";
        public const string EQUIPMENT_NAME = "EQUIPMENT_NAME";
        public const string ERROR_GETTING_IMAGE_TIME_STAMP_FROM_CAMERA_PLEASE_CHECK_COMMUNICATION_SETTINGS_AND_TRY_AGAIN = "ERROR_GETTING_IMAGE_TIME_STAMP_FROM_CAMERA_PLEASE_CHECK_COMMUNICATION_SETTINGS_AND_TRY_AGAIN";
        public const string ERROR_REPORT_FORM_BTN_DONT_SEND = "ERROR_REPORT_FORM_BTN_DONT_SEND";
        public const string ERROR_REPORT_FORM_BTN_SEND = "ERROR_REPORT_FORM_BTN_SEND";
        public const string ERROR_REPORT_FORM_LB_CRITICAL_ERROR = "ERROR_REPORT_FORM_LB_CRITICAL_ERROR";
        public const string ERROR_REPORT_FORM_LB_DETAILS = "ERROR_REPORT_FORM_LB_DETAILS";
        public const string ERROR_REPORT_FORM_ENTER_E_MAIL_ADDRESS_OPTIONAL = "ERROR_REPORT_FORM_ENTER_E_MAIL_ADDRESS_OPTIONAL";
        public const string ERROR_REPORT_FORM_LB_ERROR_CAUSE = "ERROR_REPORT_FORM_LB_ERROR_CAUSE";
        public const string ERROR_REPORT_FORM_LB_ERROR_REPORT_INFO = "ERROR_REPORT_FORM_LB_ERROR_REPORT_INFO";
        public const string ERROR_THERE_ARE_NOT_ENOUGH_SYSTEM_RESOURCES_AVAILABLE_TO_GENERATE_THE_REPORT_TRY_GENERATING_THE_REPORT_WITH_FEWER_IMAGES = "ERROR_THERE_ARE_NOT_ENOUGH_SYSTEM_RESOURCES_AVAILABLE_TO_GENERATE_THE_REPORT_TRY_GENERATING_THE_REPORT_WITH_FEWER_IMAGES";
        public const string EXCEPTION_TEMPERATURE = "EXCEPTION_TEMPERATURE";
        public const string EXPORT = "EXPORT";
        public const string EXPORT_ELL = "EXPORT_ELL";
        public const string FAHRENHEIT = "FAHRENHEIT";
        public const string FAHRENHEIT_TAG = "FAHRENHEIT_TAG";
        public const string FAMILY_ROOM = "FAMILY_ROOM";
        public const string FIELD = "FIELD";
        public const string FILE_ALREADY_EXISTS_OVERWRITE = "FILE_ALREADY_EXISTS_OVERWRITE";
        public const string FILE_AMP = "FILE_AMP";
        public const string FILE_DOWNLOAD_ERR_STR = "FILE_DOWNLOAD_ERR_STR";
        public const string FILE_LOCATION = "FILE_LOCATION";
        public const string FILE_LOCATION_TAG = "FILE_LOCATION_TAG";
        public const string FILE_MODIFIED = "FILE_MODIFIED";
        public const string FILE_NAME = "FILE_NAME";
        public const string FILE_PERCENT_1_ALREADY_EXISTS_OVERWRITE = "FILE_PERCENT_1_ALREADY_EXISTS_OVERWRITE";
        public const string FILEDESC_BASICBUILDINGDIAGNOSTICREPORT = "FILEDESC_BASICBUILDINGDIAGNOSTICREPORT";
        public const string FILEDESC_BASICELECTROMECHANICALREPORT = "FILEDESC_BASICELECTROMECHANICALREPORT";
        public const string FILEDESC_BASICREPORT = "FILEDESC_BASICREPORT";
        public const string FILEDESC_COMPARISONREPORT = "FILEDESC_COMPARISONREPORT";
        public const string FILEDESC_THUMBNAILSREPORT = "FILEDESC_THUMBNAILSREPORT";
        public const string FILENAME_BASICBUILDDIAGNOSTICREPORT = "FILENAME_BASICBUILDDIAGNOSTICREPORT";
        public const string FILENAME_BASICELECTROMECHANICALREPORT = "FILENAME_BASICELECTROMECHANICALREPORT";
        public const string FILENAME_BASICREPORT = "FILENAME_BASICREPORT";
        public const string FILENAME_COMPARISONREPORT = "FILENAME_COMPARISONREPORT";
        public const string FILENAME_THUMBNAILSREPORT = "FILENAME_THUMBNAILSREPORT";
        public const string FILENAME_UNNAMED = "FILENAME_UNNAMED";
        public const string FILES = "FILES";
        public const string FILESPEC_DESCRIPTION_ADOBE_ACROBAT_TM_FILES_PDF = "FILESPEC_DESCRIPTION_ADOBE_ACROBAT_TM_FILES_PDF";
        public const string FILESPEC_DESCRIPTION_ALL_FILES = "FILESPEC_DESCRIPTION_ALL_FILES";
        public const string FILESPEC_DESCRIPTION_ALL_FILES_NO_FILTER_EXPRESSION = "FILESPEC_DESCRIPTION_ALL_FILES_NO_FILTER_EXPRESSION";
        public const string FILESPEC_DESCRIPTION_AUDIO_FILES = "FILESPEC_DESCRIPTION_AUDIO_FILES";
        public const string FILESPEC_DESCRIPTION_BITMAP_BMP_DIB = "FILESPEC_DESCRIPTION_BITMAP_BMP_DIB";
        public const string FILESPEC_DESCRIPTION_COMMA_SEPARATED_CSV = "FILESPEC_DESCRIPTION_COMMA_SEPARATED_CSV";
        public const string FILESPEC_DESCRIPTION_EXCEL_TM_FILES_XLS = "FILESPEC_DESCRIPTION_EXCEL_TM_FILES_XLS";
        public const string FILESPEC_DESCRIPTION_GIF = "FILESPEC_DESCRIPTION_GIF";
        public const string FILESPEC_DESCRIPTION_HTML_FILES_HTM = "FILESPEC_DESCRIPTION_HTML_FILES_HTM";
        public const string FILESPEC_DESCRIPTION_IS2_FILES_IS2 = "FILESPEC_DESCRIPTION_IS2_FILES_IS2";
        public const string FILESPEC_DESCRIPTION_JPEG_JPG_JPE_JPEG_JFIF = "FILESPEC_DESCRIPTION_JPEG_JPG_JPE_JPEG_JFIF";
        public const string FILESPEC_DESCRIPTION_PGM_FILES_PGM = "FILESPEC_DESCRIPTION_PGM_FILES_PGM";
        public const string FILESPEC_DESCRIPTION_PNG_PNG = "FILESPEC_DESCRIPTION_PNG_PNG";
        public const string FILESPEC_DESCRIPTION_PREFERENCES_FILES_XML = "FILESPEC_DESCRIPTION_PREFERENCES_FILES_XML";
        public const string FILESPEC_DESCRIPTION_REPORT_FILES_RDF = "FILESPEC_DESCRIPTION_REPORT_FILES_RDF";
        public const string FILESPEC_DESCRIPTION_RICH_TEXT_FORMAT_FILES_RTF = "FILESPEC_DESCRIPTION_RICH_TEXT_FORMAT_FILES_RTF";
        public const string FILESPEC_DESCRIPTION_TAB_SEPARATED_TXT = "FILESPEC_DESCRIPTION_TAB_SEPARATED_TXT";
        public const string FILESPEC_DESCRIPTION_TEXT_FILES = "FILESPEC_DESCRIPTION_TEXT_FILES";
        public const string FILESPEC_DESCRIPTION_TIFF_TIF_TIFF = "FILESPEC_DESCRIPTION_TIFF_TIF_TIFF";
        public const string FILESPEC_DESCRIPTION_WORKSPACE_FILES_ISW = "FILESPEC_DESCRIPTION_WORKSPACE_FILES_ISW";
        public const string FILESPEC_FILTERSPEC_ALL_FILES = "FILESPEC_FILTERSPEC_ALL_FILES";
        public const string FILESPEC_FILTERSPEC_BMP_DIB = "FILESPEC_FILTERSPEC_BMP_DIB";
        public const string FILESPEC_FILTERSPEC_BMP_DIB_JPG_JPEG_JPE_JFIF_PNG_GIF_TIF_TIFF = "FILESPEC_FILTERSPEC_BMP_DIB_JPG_JPEG_JPE_JFIF_PNG_GIF_TIF_TIFF";
        public const string FILESPEC_FILTERSPEC_CSV = "FILESPEC_FILTERSPEC_CSV";
        public const string FILESPEC_FILTERSPEC_GIF = "FILESPEC_FILTERSPEC_GIF";
        public const string FILESPEC_FILTERSPEC_HTM = "FILESPEC_FILTERSPEC_HTM";
        public const string FILESPEC_FILTERSPEC_IS2 = "FILESPEC_FILTERSPEC_IS2";
        public const string FILESPEC_FILTERSPEC_ISW = "FILESPEC_FILTERSPEC_ISW";
        public const string FILESPEC_FILTERSPEC_JPG_JPE_JPEG_JFIF = "FILESPEC_FILTERSPEC_JPG_JPE_JPEG_JFIF";
        public const string FILESPEC_FILTERSPEC_PGM = "FILESPEC_FILTERSPEC_PGM";
        public const string FILESPEC_FILTERSPEC_RDF = "FILESPEC_FILTERSPEC_RDF";
        public const string FILESPEC_FILTERSPEC_RTF = "FILESPEC_FILTERSPEC_RTF";
        public const string FILESPEC_FILTERSPEC_TEXT_FILES = "FILESPEC_FILTERSPEC_TEXT_FILES";
        public const string FILESPEC_FILTERSPEC_TIF_TIFF = "FILESPEC_FILTERSPEC_TIF_TIFF";
        public const string FILESPEC_FILTERSPEC_XLS = "FILESPEC_FILTERSPEC_XLS";
        public const string FILESPEC_FILTERSPEC_XML = "FILESPEC_FILTERSPEC_XML";
        public const string FIND = "FIND";
        public const string FIND_NEXT = "FIND_NEXT";
        public const string FIND_WHAT_AMP = "FIND_WHAT_AMP";
        public const string FINDDIALOG = "FINDDIALOG";
        public const string FINISH = "FINISH";
        /// <summary>
        /// FIRST_FLOOR is what CleanPhraseID makes from "1st Floor". Upper-casing gives "1ST
        /// FLOOR", the prefix rule rewrites that to "FIRST FLOOR", and the space step gives
        /// "FIRST_FLOOR". The prefix check runs after the first upper-casing, so a lower-case "1st"
        /// is caught too.
        /// </summary>
        public const string FIRST_FLOOR = "FIRST_FLOOR";
        public const string FIXTURE = "FIXTURE";
        public const string FLOOR = "FLOOR";
        public const string SELMETRA_THERMAL_IMAGE_FILE = "SELMETRA_THERMAL_IMAGE_FILE";
        public const string FORMAT = "FORMAT";
        public const string FROM_TI20_TI30_ELL = "FROM_TI20_TI30_ELL";
        public const string FULL_FRAME = "FULL_FRAME";
        public const string FULL_FRAME_TAG = "FULL_FRAME_TAG";
        public const string FUSE = "FUSE";
        public const string FUSION = "FUSION";
        public const string FUSION_DISPLAY_MODE = "FUSION_DISPLAY_MODE";
        public const string GARAGE = "GARAGE";
        public const string GENERATOR = "GENERATOR";
        public const string GRAPH = "GRAPH";
        public const string GRAYSCALE = "GRAYSCALE";
        public const string GRAYSCALE_INVERTED = "GRAYSCALE_INVERTED";
        public const string GRAYSCALE_INVERTED_TAG = "GRAYSCALE_INVERTED_TAG";
        public const string GRAYSCALE_TAG = "GRAYSCALE_TAG";
        public const string GREATER_THAN_15_MPH = "GREATER_THAN_15_MPH";
        public const string GREATER_THAN_7_MS = "GREATER_THAN_7_MS";
        public const string HEADER = "HEADER";
        public const string HEATER = "HEATER";
        public const string HELP = "HELP";
        public const string HIDE_ALL_MARKERS = "HIDE_ALL_MARKERS";
        public const string HIGH = "HIGH";
        public const string HIGH_CONTRAST = "HIGH_CONTRAST";
        public const string HIGH_CONTRAST_TAG = "HIGH_CONTRAST_TAG";
        public const string HIGH_TEMP = "HIGH_TEMP";
        public const string HISTOGRAM = "HISTOGRAM";
        public const string HISTOGRAM_TAG = "HISTOGRAM_TAG";
        public const string HOT = "HOT";
        public const string HOT_CURSOR = "HOT_CURSOR";
        public const string HOT_METAL = "HOT_METAL";
        public const string HOT_METAL_TAG = "HOT_METAL_TAG";
        public const string HOT_POINT = "HOT_POINT";
        public const string HVAC = "HVAC";
        public const string HYPERTEXT_HTML = "HYPERTEXT_HTML";
        public const string I_ACCEPT_THE_TERMS_IN_THE_LICENSE_AGREEMENT = "I_ACCEPT_THE_TERMS_IN_THE_LICENSE_AGREEMENT";
        public const string IMAGE_ALIGNMENT = "IMAGE_ALIGNMENT";
        public const string IMAGE_ANNOTATIONS_TABLE = "IMAGE_ANNOTATIONS_TABLE";
        public const string IMAGE_ANNOTATIONS_TABLE_TAG = "IMAGE_ANNOTATIONS_TABLE_TAG";
        public const string IMAGE_ATTRIBUTES = "IMAGE_ATTRIBUTES";
        public const string IMAGE_AVERAGE_TEMPERATURE = "IMAGE_AVERAGE_TEMPERATURE";
        public const string IMAGE_BACKGROUND_TEMPERATURE = "IMAGE_BACKGROUND_TEMPERATURE";
        public const string IMAGE_BACKGROUND_TEMPERATURE_TAG = "IMAGE_BACKGROUND_TEMPERATURE_TAG";
        public const string IMAGE_CALIBRATION_RANGE = "IMAGE_CALIBRATION_RANGE";
        public const string IMAGE_CALIBRATION_RANGE_TAG = "IMAGE_CALIBRATION_RANGE_TAG";
        public const string IMAGE_COMMENT = "IMAGE_COMMENT";
        public const string IMAGE_COMMENT_TAG = "IMAGE_COMMENT_TAG";
        public const string IMAGE_DATA = "IMAGE_DATA";
        public const string IMAGE_DATA_GROUP = "IMAGE_DATA_GROUP";
        public const string IMAGE_DATA_GROUP_TAG = "IMAGE_DATA_GROUP_TAG";
        public const string IMAGE_DATA_VALUE = "IMAGE_DATA_VALUE";
        public const string IMAGE_DISPLAY_SETTING = "IMAGE_DISPLAY_SETTING";
        public const string IMAGE_DISPLAY_SETTING_TAG = "IMAGE_DISPLAY_SETTING_TAG";
        public const string IMAGE_EMISSIVITY = "IMAGE_EMISSIVITY";
        public const string IMAGE_EMISSIVITY_TAG = "IMAGE_EMISSIVITY_TAG";
        public const string IMAGE_FILE_LOCATION = "IMAGE_FILE_LOCATION";
        public const string IMAGE_FILE_LOCATION_TAG = "IMAGE_FILE_LOCATION_TAG";
        public const string IMAGE_FORMAT = "IMAGE_FORMAT";
        public const string IMAGE_GRAPH = "IMAGE_GRAPH";
        public const string IMAGE_GRAPH_TAG = "IMAGE_GRAPH_TAG";
        public const string IMAGE_HEADER = "IMAGE_HEADER";
        public const string IMAGE_HEADER_TAG = "IMAGE_HEADER_TAG";
        public const string IMAGE_INFO = "IMAGE_INFO";
        public const string IMAGE_INFO_COMPARE_TABLE = "IMAGE_INFO_COMPARE_TABLE";
        public const string IMAGE_INFO_COMPARE_TABLE_TAG = "IMAGE_INFO_COMPARE_TABLE_TAG";
        public const string IMAGE_INFO_TABLE = "IMAGE_INFO_TABLE";
        public const string IMAGE_INFO_TABLE_SECTION = "IMAGE_INFO_TABLE_SECTION";
        public const string IMAGE_INFO_TABLE_SECTION_TAG = "IMAGE_INFO_TABLE_SECTION_TAG";
        public const string IMAGE_INFO_TABLE_TAG = "IMAGE_INFO_TABLE_TAG";
        public const string IMAGE_MARKER_TABLE = "IMAGE_MARKER_TABLE";
        public const string IMAGE_MARKER_TABLE_TAG = "IMAGE_MARKER_TABLE_TAG";
        public const string IMAGE_MEMORY_CLEARED = "IMAGE_MEMORY_CLEARED";
        public const string IMAGE_MEMORY_IN_THE_CAMERA_CAN_NOW_BE_CLEARED_WOULD_YOU_LIKE_TO_PROCEED = "IMAGE_MEMORY_IN_THE_CAMERA_CAN_NOW_BE_CLEARED_WOULD_YOU_LIKE_TO_PROCEED";
        public const string IMAGE_NAME = "IMAGE_NAME";
        public const string IMAGE_NAME_TAG = "IMAGE_NAME_TAG";
        public const string IMAGE_RANGE = "IMAGE_RANGE";
        public const string IMAGE_RANGE_TAG = "IMAGE_RANGE_TAG";
        public const string IMAGE_SECTION = "IMAGE_SECTION";
        public const string IMAGE_SECTION_TAG = "IMAGE_SECTION_TAG";
        public const string IMAGE_SETTINGS = "IMAGE_SETTINGS";
        public const string IMAGE_STAYS_FIXED_EVEN_WHEN_TEMPERATURES_CHANGE = "IMAGE_STAYS_FIXED_EVEN_WHEN_TEMPERATURES_CHANGE";
        public const string IMAGE_TIME = "IMAGE_TIME";
        public const string IMAGE_TIME_TAG = "IMAGE_TIME_TAG";
        public const string IMAGES = "IMAGES";
        public const string IMMEDIATE = "IMMEDIATE";
        public const string IMPORT_COLLECTIONS_INTO_A_NEW_WORKSPACE = "IMPORT_COLLECTIONS_INTO_A_NEW_WORKSPACE";
        public const string IMPORT_ELL = "IMPORT_ELL";
        public const string IMPORT_ENTIRE_COLLECTION_WHEN_DOUBLE_CLICKED = "IMPORT_ENTIRE_COLLECTION_WHEN_DOUBLE_CLICKED";
        public const string IMPORT_TI20_TI30_IMAGES = "IMPORT_TI20_TI30_IMAGES";
        public const string IMPORT_TI20_TI30_IMAGES_ELL = "IMPORT_TI20_TI30_IMAGES_ELL";
        public const string INCLUDE = "INCLUDE";
        public const string INCLUDE_ANNOTATIONS_TABLE = "INCLUDE_ANNOTATIONS_TABLE";
        public const string INCLUDE_DATE_TIME_STAMP = "INCLUDE_DATE_TIME_STAMP";
        public const string INCLUDE_GRAPH = "INCLUDE_GRAPH";
        public const string INCLUDE_IMAGE_INFO = "INCLUDE_IMAGE_INFO";
        public const string INCLUDE_INFRARED_REFERENCE = "INCLUDE_INFRARED_REFERENCE";
        public const string INCLUDE_MAIN_IMAGE = "INCLUDE_MAIN_IMAGE";
        public const string INCLUDE_MARKER_TABLE = "INCLUDE_MARKER_TABLE";
        public const string INCLUDE_MARKERS = "INCLUDE_MARKERS";
        public const string INCLUDE_PALETTE = "INCLUDE_PALETTE";
        public const string INCLUDE_REPORT_SUMMARY = "INCLUDE_REPORT_SUMMARY";
        public const string INCLUDE_SCALE = "INCLUDE_SCALE";
        public const string INCLUDE_TABLE_OF_CONTENTS = "INCLUDE_TABLE_OF_CONTENTS";
        public const string INCLUDE_TITLE_PAGE = "INCLUDE_TITLE_PAGE";
        public const string INCLUDE_VISIBLE_REFERENCE = "INCLUDE_VISIBLE_REFERENCE";
        public const string INCLUDE_WATERMARK = "INCLUDE_WATERMARK";
        public const string INCORRECT_FILE = "INCORRECT_FILE";
        public const string INDOOR_AIR_TEMPERATURE = "INDOOR_AIR_TEMPERATURE";
        public const string INDOOR_RELATIVE_HUMIDITY = "INDOOR_RELATIVE_HUMIDITY";
        public const string INFO = "INFO";
        public const string INFRARED_ONLY = "INFRARED_ONLY";
        public const string INFRARED_REFERENCE_IMAGE = "INFRARED_REFERENCE_IMAGE";
        public const string INFRARED_REPORT = "INFRARED_REPORT";
        public const string INSIDE = "INSIDE";
        public const string INSIGHT_CAMERA_CLEAR_ALL_IMAGES = "INSIGHT_CAMERA_CLEAR_ALL_IMAGES";
        public const string INSIGHT_IMAGES = "INSIGHT_IMAGES";
        public const string INSIGHT_SETTINGS = "INSIGHT_SETTINGS";
        public const string INSPECTED_BY = "INSPECTED_BY";
        public const string INSPECTION_DATE = "INSPECTION_DATE";
        public const string INSTALL = "INSTALL";
        public const string INSTALL_LOCATION = "INSTALL_LOCATION";
        public const string INSTALLED_MODULES = "INSTALLED_MODULES";
        public const string INSULATION = "INSULATION";
        public const string IR = "IR";
        public const string IR_IMAGE_COMMENTS = "IR_IMAGE_COMMENTS";
        public const string IR_IMAGE_TITLE = "IR_IMAGE_TITLE";
        public const string IR_SENSOR_SIZE = "IR_SENSOR_SIZE";
        public const string IRFUSION = "IRFUSION";
        public const string IRONBOW = "IRONBOW";
        public const string IRONBOW_TAG = "IRONBOW_TAG";
        public const string ISOTHERM = "ISOTHERM";
        public const string ISOTHERM_COLOR = "ISOTHERM_COLOR";
        public const string ITALIC = "ITALIC";
        public const string ITEM = "ITEM";
        public const string JPG = "JPG";
        public const string JPG_TAG = "JPG_TAG";
        public const string KEEP_DATA_TABLES_TOGETHER = "KEEP_DATA_TABLES_TOGETHER";
        public const string KELVIN = "KELVIN";
        public const string KELVIN_TAG = "KELVIN_TAG";
        public const string KITCHEN = "KITCHEN";
        public const string LABEL = "LABEL";
        public const string LABEL_AMBIENT_AIR_TEMP = "LABEL_AMBIENT_AIR_TEMP";
        public const string LABEL_AREA_TAG = "LABEL_AREA_TAG";
        public const string LABEL_CAMERA_MANUFACTURER = "LABEL_CAMERA_MANUFACTURER";
        public const string LABEL_CAMERA_TAG = "LABEL_CAMERA_TAG";
        public const string LABEL_COMPASS = "LABEL_COMPASS";
        public const string LABEL_DESCRIPTION_TAG = "LABEL_DESCRIPTION_TAG";
        public const string LABEL_DEW_POINT_INSIDE_TAG = "LABEL_DEW_POINT_INSIDE_TAG";
        public const string LABEL_EMISSIVITY_TAG = "LABEL_EMISSIVITY_TAG";
        public const string LABEL_EQUIPMENT_NAME_TAG = "LABEL_EQUIPMENT_NAME_TAG";
        public const string LABEL_EQUIPMENT_TAG = "LABEL_EQUIPMENT_TAG";
        public const string LABEL_EXCEPTION_TEMPERATURE = "LABEL_EXCEPTION_TEMPERATURE";
        public const string LABEL_GRAPH = "LABEL_GRAPH";
        public const string LABEL_GRAPH_TAG = "LABEL_GRAPH_TAG";
        public const string LABEL_IMAGE_INFO = "LABEL_IMAGE_INFO";
        public const string LABEL_IMAGE_INFO_TAG = "LABEL_IMAGE_INFO_TAG";
        public const string LABEL_INDOOR_AIR_TEMPERATURE_TAG = "LABEL_INDOOR_AIR_TEMPERATURE_TAG";
        public const string LABEL_INDOOR_RELATIVE_HUMIDITY_TAG = "LABEL_INDOOR_RELATIVE_HUMIDITY_TAG";
        public const string LABEL_INSPECTED_BY_TAG = "LABEL_INSPECTED_BY_TAG";
        public const string LABEL_INSPECTION_DATE_TAG = "LABEL_INSPECTION_DATE_TAG";
        public const string LABEL_LOAD_PERCENT_TAG = "LABEL_LOAD_PERCENT_TAG";
        public const string LABEL_LOCATION_TAG = "LABEL_LOCATION_TAG";
        public const string LABEL_MAIN_IMAGE_ANNOTATIONS = "LABEL_MAIN_IMAGE_ANNOTATIONS";
        public const string LABEL_MAIN_IMAGE_ANNOTATIONS_TAG = "LABEL_MAIN_IMAGE_ANNOTATIONS_TAG";
        public const string LABEL_MAIN_IMAGE_MARKERS = "LABEL_MAIN_IMAGE_MARKERS";
        public const string LABEL_MAIN_IMAGE_MARKERS_TAG = "LABEL_MAIN_IMAGE_MARKERS_TAG";
        public const string LABEL_MAX_RATED_LOAD_TAG = "LABEL_MAX_RATED_LOAD_TAG";
        public const string LABEL_OUTDOOR_AIR_TEMPERATURE_TAG = "LABEL_OUTDOOR_AIR_TEMPERATURE_TAG";
        public const string LABEL_OUTDOOR_RELATIVE_HUMIDITY_TAG = "LABEL_OUTDOOR_RELATIVE_HUMIDITY_TAG";
        public const string LABEL_PLACEMENT = "LABEL_PLACEMENT";
        public const string LABEL_POTENTIAL_PROBLEM_TAG = "LABEL_POTENTIAL_PROBLEM_TAG";
        public const string LABEL_PREPARED_FOR_TAG = "LABEL_PREPARED_FOR_TAG";
        public const string LABEL_PROBLEM_TAG = "LABEL_PROBLEM_TAG";
        public const string LABEL_RECOMMENDED_ACTION_TAG = "LABEL_RECOMMENDED_ACTION_TAG";
        public const string LABEL_REFERENCE_ANNOTATIONS = "LABEL_REFERENCE_ANNOTATIONS";
        public const string LABEL_REFERENCE_ANNOTATIONS_TAG = "LABEL_REFERENCE_ANNOTATIONS_TAG";
        public const string LABEL_REFERENCE_MARKERS = "LABEL_REFERENCE_MARKERS";
        public const string LABEL_REFERENCE_MARKERS_TAG = "LABEL_REFERENCE_MARKERS_TAG";
        public const string LABEL_REFERENCE_TAG = "LABEL_REFERENCE_TAG";
        public const string LABEL_REFLECTED_TEMPERATURE_TAG = "LABEL_REFLECTED_TEMPERATURE_TAG";
        public const string LABEL_REPAIR_PRIORITY_TAG = "LABEL_REPAIR_PRIORITY_TAG";
        public const string LABEL_SUMMARY = "LABEL_SUMMARY";
        public const string LABEL_SUMMARY_TABLE = "LABEL_SUMMARY_TABLE";
        public const string LABEL_SUMMARY_TABLE_TAG = "LABEL_SUMMARY_TABLE_TAG";
        public const string LABEL_SUMMARY_TAG = "LABEL_SUMMARY_TAG";
        public const string LABEL_VISIBLE_LIGHT_IMAGE = "LABEL_VISIBLE_LIGHT_IMAGE";
        public const string LABEL_VISIBLE_LIGHT_IMAGE_TAG = "LABEL_VISIBLE_LIGHT_IMAGE_TAG";
        public const string LABEL_WEATHER_CONDITIONS_TAG = "LABEL_WEATHER_CONDITIONS_TAG";
        public const string LABEL_WIND_SPEED_TAG = "LABEL_WIND_SPEED_TAG";
        public const string LANGUAGE = "LANGUAGE";
        public const string LANGUAGE_NAME_TAG = "LANGUAGE_NAME_TAG";
        public const string LATER = "LATER";
        public const string LAUNDRY_ROOM = "LAUNDRY_ROOM";
        public const string LAYOUT = "LAYOUT";
        public const string LENS_DESCRIPTION = "LENS_DESCRIPTION";
        public const string LENS_DESCRIPTION_CAP = "LENS_DESCRIPTION_CAP";
        public const string LENS_DESCRIPTION_TAG = "LENS_DESCRIPTION_TAG";
        public const string LENS_SERIAL = "LENS_SERIAL";
        public const string LENS_SERIAL_NUMBER = "LENS_SERIAL_NUMBER";
        public const string LENS_SERIAL_NUMBER_TAG = "LENS_SERIAL_NUMBER_TAG";
        public const string LESS_THAN_2_MS = "LESS_THAN_2_MS";
        public const string LESS_THAN_5_MPH = "LESS_THAN_5_MPH";
        public const string LICENSE_AGREEMENT = "LICENSE_AGREEMENT";
        public const string LINE = "LINE";
        public const string LINE_TAG = "LINE_TAG";
        /// <summary>
        /// A trailing "%" leaves a trailing underscore that CleanPhraseID trims at the end. "Load
        /// %" becomes "LOAD_%", then "LOAD__percent_", and then "LOAD_percent_" after the
        /// underscore pass. Upper-casing gives "LOAD_PERCENT_", and trimming underscores leaves
        /// "LOAD_PERCENT".
        /// </summary>
        public const string LOAD_PERCENT = "LOAD_PERCENT";
        public const string LOAD_PERCENT_COLON = "LOAD_PERCENT_COLON";
        public const string LOCATION = "LOCATION";
        public const string LOW = "LOW";
        public const string LOW_TEMP = "LOW_TEMP";
        public const string MAIN_IMAGE = "MAIN_IMAGE";
        public const string MAIN_IMAGE_ANNOTATIONS = "MAIN_IMAGE_ANNOTATIONS";
        public const string MAIN_IMAGE_MARKERS = "MAIN_IMAGE_MARKERS";
        public const string MAIN_IMAGE_TAG = "MAIN_IMAGE_TAG";
        public const string MANUFACTURER = "MANUFACTURER";
        public const string MANY = "MANY";
        public const string MARKER_ATTRIBUTES = "MARKER_ATTRIBUTES";
        public const string MARKER_DATA = "MARKER_DATA";
        public const string MARKER_PREFIX_AREA = "MARKER_PREFIX_AREA";
        public const string MARKER_PREFIX_LINE = "MARKER_PREFIX_LINE";
        public const string MARKER_PREFIX_POINT = "MARKER_PREFIX_POINT";
        public const string MARKER_TABLE = "MARKER_TABLE";
        public const string MARKERS = "MARKERS";
        public const string MARKERS_ONLY = "MARKERS_ONLY";
        public const string MASTER_BATHROOM = "MASTER_BATHROOM";
        public const string MASTER_BEDROOM = "MASTER_BEDROOM";
        public const string MATCH_CASE = "MATCH_CASE";
        public const string MATCH_INFRARED_SIZE = "MATCH_INFRARED_SIZE";
        public const string MATCH_INFRARED_SIZE_TAG = "MATCH_INFRARED_SIZE_TAG";
        public const string MATCH_WHOLE_WORD_ONLY_AMP = "MATCH_WHOLE_WORD_ONLY_AMP";
        public const string MAX = "MAX";
        public const string MAX_PERCENT_1 = "MAX_PERCENT_1";
        public const string MAX_RATED_LOAD = "MAX_RATED_LOAD";
        public const string MAX_TEMP = "MAX_TEMP";
        public const string MAX_TEMPERATURE = "MAX_TEMPERATURE";
        public const string MAXIMUM = "MAXIMUM";
        public const string MEDIUM = "MEDIUM";
        public const string MENU_ITEM_ALL_IMAGES = "MENU_ITEM_ALL_IMAGES";
        public const string MENU_ITEM_ALL_IMAGES_ELL = "MENU_ITEM_ALL_IMAGES_ELL";
        public const string MENU_ITEM_ARRANGE_ICONS = "MENU_ITEM_ARRANGE_ICONS";
        public const string MENU_ITEM_CASCADE = "MENU_ITEM_CASCADE";
        public const string MENU_ITEM_CHECK_FOR_UPDATES = "MENU_ITEM_CHECK_FOR_UPDATES";
        public const string MENU_ITEM_CLOSE_ALL_AMP = "MENU_ITEM_CLOSE_ALL_AMP";
        public const string MENU_ITEM_CLOSE_IMAGE = "MENU_ITEM_CLOSE_IMAGE";
        public const string MENU_ITEM_CONTENTS_ELL = "MENU_ITEM_CONTENTS_ELL";
        public const string MENU_ITEM_COPY = "MENU_ITEM_COPY";
        public const string MENU_ITEM_DATA = "MENU_ITEM_DATA";
        public const string MENU_ITEM_DELETE_SELECTED_ITEM = "MENU_ITEM_DELETE_SELECTED_ITEM";
        public const string MENU_ITEM_DOWNLOAD = "MENU_ITEM_DOWNLOAD";
        public const string MENU_ITEM_EDIT = "MENU_ITEM_EDIT";
        public const string MENU_ITEM_EDIT_ELL = "MENU_ITEM_EDIT_ELL";
        public const string MENU_ITEM_EDIT_SELECTED_ITEM_ELL = "MENU_ITEM_EDIT_SELECTED_ITEM_ELL";
        public const string MENU_ITEM_EXIT = "MENU_ITEM_EXIT";
        public const string MENU_ITEM_EXPORT_ALL_ELL = "MENU_ITEM_EXPORT_ALL_ELL";
        public const string MENU_ITEM_EXPORT_ELL = "MENU_ITEM_EXPORT_ELL";
        public const string MENU_ITEM_FILE = "MENU_ITEM_FILE";
        public const string MENU_ITEM_GRAPH = "MENU_ITEM_GRAPH";
        public const string MENU_ITEM_HELP = "MENU_ITEM_HELP";
        public const string MENU_ITEM_IMAGE = "MENU_ITEM_IMAGE";
        public const string MENU_ITEM_IMAGE_ELL = "MENU_ITEM_IMAGE_ELL";
        public const string MENU_ITEM_IMAGE_INFO = "MENU_ITEM_IMAGE_INFO";
        public const string MENU_ITEM_INDEX_ELL = "MENU_ITEM_INDEX_ELL";
        public const string MENU_ITEM_LEAVE_FEEDBACK_ON_WEBSITE = "MENU_ITEM_LEAVE_FEEDBACK_ON_WEBSITE";
        public const string MENU_ITEM_MANUAL = "MENU_ITEM_MANUAL";
        public const string MENU_ITEM_MOVE_SELECTED_ITEM_DOWN = "MENU_ITEM_MOVE_SELECTED_ITEM_DOWN";
        public const string MENU_ITEM_MOVE_SELECTED_ITEM_UP = "MENU_ITEM_MOVE_SELECTED_ITEM_UP";
        public const string MENU_ITEM_NEW = "MENU_ITEM_NEW";
        public const string MENU_ITEM_NEW_ANNOTATION = "MENU_ITEM_NEW_ANNOTATION";
        public const string MENU_ITEM_NEW_CATEGORY = "MENU_ITEM_NEW_CATEGORY";
        public const string MENU_ITEM_NEW_WORKSPACE = "MENU_ITEM_NEW_WORKSPACE";
        public const string MENU_ITEM_OPEN = "MENU_ITEM_OPEN";
        public const string MENU_ITEM_OPEN_ALL_IMAGES = "MENU_ITEM_OPEN_ALL_IMAGES";
        public const string MENU_ITEM_OPEN_ALL_IMAGES_IN_REPORT = "MENU_ITEM_OPEN_ALL_IMAGES_IN_REPORT";
        public const string MENU_ITEM_OPEN_ELL = "MENU_ITEM_OPEN_ELL";
        public const string MENU_ITEM_OPEN_FILE = "MENU_ITEM_OPEN_FILE";
        public const string MENU_ITEM_OPEN_IMAGE = "MENU_ITEM_OPEN_IMAGE";
        public const string MENU_ITEM_OPEN_IMAGE_FILE = "MENU_ITEM_OPEN_IMAGE_FILE";
        public const string MENU_ITEM_OPEN_IMAGES = "MENU_ITEM_OPEN_IMAGES";
        public const string MENU_ITEM_OPEN_LEGACY_REPORT_ELL_AMP = "MENU_ITEM_OPEN_LEGACY_REPORT_ELL_AMP";
        public const string MENU_ITEM_OPEN_LEGACY_REPORTS_ELL = "MENU_ITEM_OPEN_LEGACY_REPORTS_ELL";
        public const string MENU_ITEM_OPEN_NEW = "MENU_ITEM_OPEN_NEW";
        public const string MENU_ITEM_OPEN_NEW_ELL = "MENU_ITEM_OPEN_NEW_ELL";
        public const string MENU_ITEM_OPEN_REPORT = "MENU_ITEM_OPEN_REPORT";
        public const string MENU_ITEM_OPEN_WORKSPACE = "MENU_ITEM_OPEN_WORKSPACE";
        public const string MENU_ITEM_OPEN_WORKSPACE_ELL = "MENU_ITEM_OPEN_WORKSPACE_ELL";
        public const string MENU_ITEM_PREFERENCES_ELL = "MENU_ITEM_PREFERENCES_ELL";
        public const string MENU_ITEM_QUICK_REPORT = "MENU_ITEM_QUICK_REPORT";
        public const string MENU_ITEM_QUICK_REPORT_SETTINGS_ELL = "MENU_ITEM_QUICK_REPORT_SETTINGS_ELL";
        public const string MENU_ITEM_REGISTER_THERMAL_IMAGER_ELL = "MENU_ITEM_REGISTER_THERMAL_IMAGER_ELL";
        public const string MENU_ITEM_REMOVE_AMP = "MENU_ITEM_REMOVE_AMP";
        public const string MENU_ITEM_REPORT = "MENU_ITEM_REPORT";
        public const string MENU_ITEM_SAVE = "MENU_ITEM_SAVE";
        public const string MENU_ITEM_SAVE_ACTIVE_IMAGE = "MENU_ITEM_SAVE_ACTIVE_IMAGE";
        public const string MENU_ITEM_SAVE_ALL_AMP = "MENU_ITEM_SAVE_ALL_AMP";
        public const string MENU_ITEM_SAVE_ALL_IMAGES = "MENU_ITEM_SAVE_ALL_IMAGES";
        public const string MENU_ITEM_SAVE_AMP = "MENU_ITEM_SAVE_AMP";
        public const string MENU_ITEM_SAVE_AS = "MENU_ITEM_SAVE_AS";
        public const string MENU_ITEM_SAVE_AS_ELL = "MENU_ITEM_SAVE_AS_ELL";
        public const string MENU_ITEM_SAVE_AS_ELL_AMP = "MENU_ITEM_SAVE_AS_ELL_AMP";
        public const string MENU_ITEM_SAVE_ASCII = "MENU_ITEM_SAVE_ASCII";
        public const string MENU_ITEM_SAVE_WORKSPACE = "MENU_ITEM_SAVE_WORKSPACE";
        public const string MENU_ITEM_SAVE_WORKSPACE_AS_ELL = "MENU_ITEM_SAVE_WORKSPACE_AS_ELL";
        public const string MENU_ITEM_SEARCH_ELL = "MENU_ITEM_SEARCH_ELL";
        public const string MENU_ITEM_TECHNICAL_SUPPORT_ELL = "MENU_ITEM_TECHNICAL_SUPPORT_ELL";
        public const string MENU_ITEM_THUMBNAIL = "MENU_ITEM_THUMBNAIL";
        public const string MENU_ITEM_TILE = "MENU_ITEM_TILE";
        public const string MENU_ITEM_TOOLS = "MENU_ITEM_TOOLS";
        public const string MENU_ITEM_VIEW = "MENU_ITEM_VIEW";
        public const string MENU_ITEM_VIEW_DATA = "MENU_ITEM_VIEW_DATA";
        public const string MENU_ITEM_VIEW_GRAPH = "MENU_ITEM_VIEW_GRAPH";
        public const string MENU_ITEM_VIEW_IMAGE_INFO = "MENU_ITEM_VIEW_IMAGE_INFO";
        public const string MENU_ITEM_VIEW_VISIBLE = "MENU_ITEM_VIEW_VISIBLE";
        public const string MENU_ITEM_VISIBLE = "MENU_ITEM_VISIBLE";
        public const string MENU_ITEM_WINDOW = "MENU_ITEM_WINDOW";
        public const string MENU_ITEM_WIZARD_ELL = "MENU_ITEM_WIZARD_ELL";
        public const string MENU_ITEM_ZOOM = "MENU_ITEM_ZOOM";
        public const string MESSAGE_CONFIRM_DELETE = "MESSAGE_CONFIRM_DELETE";
        public const string MESSAGE_COULD_NOT_OPEN_THE_FOLLOWING_FILE_S = "MESSAGE_COULD_NOT_OPEN_THE_FOLLOWING_FILE_S";
        public const string MESSAGE_COULD_NOT_SAVE_FILE = "MESSAGE_COULD_NOT_SAVE_FILE";
        public const string MESSAGE_COULD_NOT_SAVE_FILE_PERCENT_1 = "MESSAGE_COULD_NOT_SAVE_FILE_PERCENT_1";
        public const string MESSAGE_COULD_NOT_SAVE_WORKSPACE_FILE_PERCENT_1 = "MESSAGE_COULD_NOT_SAVE_WORKSPACE_FILE_PERCENT_1";
        public const string MESSAGE_ENTER_IMAGE_COMMENTS_HERE = "MESSAGE_ENTER_IMAGE_COMMENTS_HERE";
        public const string MESSAGE_ENTER_IMAGE_HEADER_HERE = "MESSAGE_ENTER_IMAGE_HEADER_HERE";
        public const string MESSAGE_NEWER_VERSION_ALREADY_INSTALLED = "MESSAGE_NEWER_VERSION_ALREADY_INSTALLED";
        public const string MESSAGE_PLEASE_WAIT = "MESSAGE_PLEASE_WAIT";
        public const string MESSAGE_THE_ARGUMENTS_SPECIFIED_WERE_NOT_FOUND_OR_ARE_INCORRECT = "MESSAGE_THE_ARGUMENTS_SPECIFIED_WERE_NOT_FOUND_OR_ARE_INCORRECT";
        public const string MESSAGE_THE_COMM_PORT_FOUND_DOES_NOT_MATCH_THE_DEFAULT_COMM_PORT_SELECTED_IN_PREFERENCES_WOULD_YOU_LIKE_TO_SET_THIS_AS_YOUR_DEFAULT_COMM_PORT = "MESSAGE_THE_COMM_PORT_FOUND_DOES_NOT_MATCH_THE_DEFAULT_COMM_PORT_SELECTED_IN_PREFERENCES_WOULD_YOU_LIKE_TO_SET_THIS_AS_YOUR_DEFAULT_COMM_PORT";
        public const string MESSAGE_THE_DIRECTORY_SELECTED_IS_WRITE_PROTECTED = "MESSAGE_THE_DIRECTORY_SELECTED_IS_WRITE_PROTECTED";
        public const string MESSAGE_THE_EMISSIVITY_FOR_THIS_MARKER_COMES_FROM_THE_MAIN_IMAGE_IN_ORDER_TO_VIEW_THE_EFFECT_OF_CHANGING_EMISSIVITY_AT_THIS_POINT_PLACE_A_CUSTOM_POINT_MARKER_IN_THE_SAME_LOCATION_AND_CHANGE_THE_EMISSIVITY_ON_THAT_MARKER = "MESSAGE_THE_EMISSIVITY_FOR_THIS_MARKER_COMES_FROM_THE_MAIN_IMAGE_IN_ORDER_TO_VIEW_THE_EFFECT_OF_CHANGING_EMISSIVITY_AT_THIS_POINT_PLACE_A_CUSTOM_POINT_MARKER_IN_THE_SAME_LOCATION_AND_CHANGE_THE_EMISSIVITY_ON_THAT_MARKER";
        public const string MESSAGE_THE_FILE_PATH_PERCENT_1_DOES_NOT_EXIST = "MESSAGE_THE_FILE_PATH_PERCENT_1_DOES_NOT_EXIST";
        public const string MESSAGE_THE_FILES_MAY_BE_WRITE_PROTECTED_OR_IN_USE_OR_THE_FOLDER_MAY_NOT_EXIST = "MESSAGE_THE_FILES_MAY_BE_WRITE_PROTECTED_OR_IN_USE_OR_THE_FOLDER_MAY_NOT_EXIST";
        public const string MESSAGE_THE_FOLLOWING_FILES_COULD_NOT_BE_EXPORTED = "MESSAGE_THE_FOLLOWING_FILES_COULD_NOT_BE_EXPORTED";
        public const string MESSAGE_THE_FOLLOWING_FILES_COULD_NOT_BE_SAVED = "MESSAGE_THE_FOLLOWING_FILES_COULD_NOT_BE_SAVED";
        public const string MESSAGE_THE_IMAGE_CACHE_SPECIFIED_DOES_NOT_EXIST_OR_IS_INVALID = "MESSAGE_THE_IMAGE_CACHE_SPECIFIED_DOES_NOT_EXIST_OR_IS_INVALID";
        public const string MESSAGE_THE_INSIGHT_CAMERA_TIME_OR_DATE_IS_DIFFERENT_THAN_YOUR_PERSONAL_COMPUTER_SET_CAMERA_TIME_AND_DATE_TO_MATCH_YOUR_PC = "MESSAGE_THE_INSIGHT_CAMERA_TIME_OR_DATE_IS_DIFFERENT_THAN_YOUR_PERSONAL_COMPUTER_SET_CAMERA_TIME_AND_DATE_TO_MATCH_YOUR_PC";
        public const string MESSAGE_THE_IR_IMAGE_FILE_SPECIFIED_WAS_NOT_FOUND_OR_WAS_INCORRECT = "MESSAGE_THE_IR_IMAGE_FILE_SPECIFIED_WAS_NOT_FOUND_OR_WAS_INCORRECT";
        public const string MESSAGE_THE_IS2_FILE_SPECIFIED_DOES_NOT_EXIST_OR_IS_INVALID = "MESSAGE_THE_IS2_FILE_SPECIFIED_DOES_NOT_EXIST_OR_IS_INVALID";
        public const string MESSAGE_THE_LANGUAGE_CHANGE_WILL_TAKE_EFFECT_THE_NEXT_TIME_SMARTVIEW_IS_STARTED = "MESSAGE_THE_LANGUAGE_CHANGE_WILL_TAKE_EFFECT_THE_NEXT_TIME_SMARTVIEW_IS_STARTED";
        public const string MESSAGE_THE_LOCATION_TO_SAVE_THE_OUTPUT_FILE_TO_IS_NOT_VALID = "MESSAGE_THE_LOCATION_TO_SAVE_THE_OUTPUT_FILE_TO_IS_NOT_VALID";
        public const string MESSAGE_THE_RENDERING_ENGINE_DOES_NOT_EXIST_OR_IS_INVALID = "MESSAGE_THE_RENDERING_ENGINE_DOES_NOT_EXIST_OR_IS_INVALID";
        public const string MESSAGE_THE_REQUEST_NAME_WAS_NOT_SPECIFIED_OR_IS_INCORRECT = "MESSAGE_THE_REQUEST_NAME_WAS_NOT_SPECIFIED_OR_IS_INCORRECT";
        public const string MESSAGE_THE_TABLE_IS_ROTATED_TO_FIT_INTO_256_COLUMNS = "MESSAGE_THE_TABLE_IS_ROTATED_TO_FIT_INTO_256_COLUMNS";
        public const string MESSAGE_THE_TEMPLATE_FILE_SPECIFIED_DOES_NOT_EXIST_OR_IS_INVALID = "MESSAGE_THE_TEMPLATE_FILE_SPECIFIED_DOES_NOT_EXIST_OR_IS_INVALID";
        public const string MESSAGE_THE_TEMPLATE_FILE_SPECIFIED_IS_CURRENTLY_IN_USE = "MESSAGE_THE_TEMPLATE_FILE_SPECIFIED_IS_CURRENTLY_IN_USE";
        public const string MESSAGE_THERE_ARE_NO_IMAGES_IN_THE_CAMERA = "MESSAGE_THERE_ARE_NO_IMAGES_IN_THE_CAMERA";
        public const string MESSAGE_THERE_ARE_NO_MARKERS_TO_EXPORT = "MESSAGE_THERE_ARE_NO_MARKERS_TO_EXPORT";
        public const string MESSAGE_THERE_WERE_NOT_ENOUGH_RESOURCES_TO_EXPORT_THIS_REPORT_TO_RTF_TRY_EXPORTING_TO_A_DIFFERENT_FORMAT_OR_USE_FEWER_IMAGES_PER_REPORT_PLEASE_SHUT_DOWN_AND_RESTART_SMARTVIEW_TO_FREE_UP_ADDITIONAL_MEMORY = "MESSAGE_THERE_WERE_NOT_ENOUGH_RESOURCES_TO_EXPORT_THIS_REPORT_TO_RTF_TRY_EXPORTING_TO_A_DIFFERENT_FORMAT_OR_USE_FEWER_IMAGES_PER_REPORT_PLEASE_SHUT_DOWN_AND_RESTART_SMARTVIEW_TO_FREE_UP_ADDITIONAL_MEMORY";
        public const string MESSAGE_THIS_FILE_DOES_NOT_APPEAR_TO_BE_AN_ANNOTATIONS_FILE = "MESSAGE_THIS_FILE_DOES_NOT_APPEAR_TO_BE_AN_ANNOTATIONS_FILE";
        public const string MESSAGE_THIS_IMAGE_HAS_NO_RADIOMETRIC_DATA = "MESSAGE_THIS_IMAGE_HAS_NO_RADIOMETRIC_DATA";
        public const string MESSAGE_THIS_IMAGE_IS_PART_OF_A_FUSION_IMAGE_IT_CANNOT_BE_REMOVED = "MESSAGE_THIS_IMAGE_IS_PART_OF_A_FUSION_IMAGE_IT_CANNOT_BE_REMOVED";
        public const string MESSAGE_THIS_WILL_CLEAR_ALL_IMAGES_WITHOUT_DOWNLOADING_THEM_FIRST = "MESSAGE_THIS_WILL_CLEAR_ALL_IMAGES_WITHOUT_DOWNLOADING_THEM_FIRST";
        public const string MESSAGE_USER_ACCOUNT_NEEDS_WINDOWS_ADMINISTRATOR_PRIVILEGES_TO_INSTALL_SMARTVIEW = "MESSAGE_USER_ACCOUNT_NEEDS_WINDOWS_ADMINISTRATOR_PRIVILEGES_TO_INSTALL_SMARTVIEW";
        public const string MESSAGE_USER_ACCOUNT_NEEDS_WINDOWS_ADMINISTRATOR_PRIVILEGES_TO_INSTALL_WEB_UPDATES = "MESSAGE_USER_ACCOUNT_NEEDS_WINDOWS_ADMINISTRATOR_PRIVILEGES_TO_INSTALL_WEB_UPDATES";
        public const string MESSAGE_WINDOWS_ADMINISTRATOR_PRIVILEGES_ARE_REQUIRED = "MESSAGE_WINDOWS_ADMINISTRATOR_PRIVILEGES_ARE_REQUIRED";
        public const string MICROSOFT_EXCEL = "MICROSOFT_EXCEL";
        public const string MIN = "MIN";
        public const string MIN_PERCENT_1 = "MIN_PERCENT_1";
        public const string MIN_TEMP = "MIN_TEMP";
        public const string MIN_TEMPERATURE = "MIN_TEMPERATURE";
        public const string MINIMUM = "MINIMUM";
        public const string MOISTURE = "MOISTURE";
        public const string MOLD = "MOLD";
        public const string MONITOR = "MONITOR";
        public const string MONITOR_FOR_24_HOURS = "MONITOR_FOR_24_HOURS";
        public const string MONITOR_WEEKLY = "MONITOR_WEEKLY";
        public const string MOTOR = "MOTOR";
        public const string MOVE_DOWN_AMP = "MOVE_DOWN_AMP";
        public const string MOVE_UP_AMP = "MOVE_UP_AMP";
        public const string MS_WORD_DOCX = "MS_WORD_DOCX";
        public const string MSG_COULD_NOT_CONNECT = "MSG_COULD_NOT_CONNECT";
        public const string MSG_MESSAGE_SENT_SUCCESSFULLY = "MSG_MESSAGE_SENT_SUCCESSFULLY";
        public const string MSG_NOT_SENT = "MSG_NOT_SENT";
        public const string NAME = "NAME";
        public const string NEW_ANNOTATION = "NEW_ANNOTATION";
        public const string NEW_CATEGORY = "NEW_CATEGORY";
        public const string NEW_COLOR_ELL = "NEW_COLOR_ELL";
        public const string NEW_FONT_ELL = "NEW_FONT_ELL";
        public const string NEW_UPDATES_AVAILABLE_STR = "NEW_UPDATES_AVAILABLE_STR";
        public const string NEXT = "NEXT";
        public const string NEXT_SCHEDULED_INSPECTION = "NEXT_SCHEDULED_INSPECTION";
        public const string NO = "NO";
        public const string NO_ALL = "NO_ALL";
        public const string NO_AUDIO_PLAYBACK_DEVICE_AVAILABLE = "NO_AUDIO_PLAYBACK_DEVICE_AVAILABLE";
        public const string NO_OPEN_FILES_CAN_BE_EDITED = "NO_OPEN_FILES_CAN_BE_EDITED";
        public const string NO_PROBLEM = "NO_PROBLEM";
        public const string NONE = "NONE";
        public const string NORTH = "NORTH";
        public const string NOT_CONNECTED = "NOT_CONNECTED";
        public const string NOTE = "NOTE";
        public const string NOW = "NOW";
        /// <summary>
        /// CleanPhraseID turns "#1" into "_num_1" because nothing comes before the hash.
        /// Upper-casing gives "_NUM_1", and the final underscore trim removes the leading separator
        /// to leave "NUM_1".
        /// </summary>
        public const string NUM_1 = "NUM_1";
        public const string NUM_2 = "NUM_2";
        public const string NUM_3 = "NUM_3";
        public const string NUM_4 = "NUM_4";
        public const string NUMBER_PAGES = "NUMBER_PAGES";
        public const string OCA_VERSION = "OCA_VERSION";
        public const string OCA_VERSION_TAG = "OCA_VERSION_TAG";
        public const string OFFICE = "OFFICE";
        public const string OK = "OK";
        public const string ONE = "ONE";
        public const string ONE_OR_MORE_IMAGES_FAILED_TO_DOWNLOAD_PLEASE_VERIFY_COMMUNICATION_SETTINGS_AND_TRY_AGAIN = "ONE_OR_MORE_IMAGES_FAILED_TO_DOWNLOAD_PLEASE_VERIFY_COMMUNICATION_SETTINGS_AND_TRY_AGAIN";
        public const string OPERATOR_NAME = "OPERATOR_NAME";
        public const string OPERATOR_NUM_1 = "OPERATOR_NUM_1";
        public const string OPERATOR_NUM_2 = "OPERATOR_NUM_2";
        public const string OPERATOR_NUM_3 = "OPERATOR_NUM_3";
        public const string OTHER = "OTHER";
        public const string OUTDOOR_AIR_TEMPERATURE = "OUTDOOR_AIR_TEMPERATURE";
        public const string OUTDOOR_RELATIVE_HUMIDITY = "OUTDOOR_RELATIVE_HUMIDITY";
        public const string OUTPUT_FORMATS = "OUTPUT_FORMATS";
        public const string OUTSIDE = "OUTSIDE";
        public const string OVERLOAD = "OVERLOAD";
        public const string OVERRIDE_PRIMARY_COLOR = "OVERRIDE_PRIMARY_COLOR";
        public const string OVERRIDE_SECONDARY_COLOR = "OVERRIDE_SECONDARY_COLOR";
        public const string PAGE_BREAK = "PAGE_BREAK";
        public const string PAGE_BREAK_TAG = "PAGE_BREAK_TAG";
        public const string PAGE_FOOTER_LABEL = "PAGE_FOOTER_LABEL";
        public const string PAGE_FOOTER_TAG = "PAGE_FOOTER_TAG";
        public const string PAGE_HEADER_LABEL = "PAGE_HEADER_LABEL";
        public const string PAGE_HEADER_TAG = "PAGE_HEADER_TAG";
        public const string PALETTE = "PALETTE";
        public const string PALETTE_TAG = "PALETTE_TAG";
        public const string PASTE = "PASTE";
        public const string PASTE_ANNOTATIONS = "PASTE_ANNOTATIONS";
        public const string PASTE_ANNOTATIONS_TO_ALL_IMAGES = "PASTE_ANNOTATIONS_TO_ALL_IMAGES";
        public const string PDF = "PDF";
        public const string PDF_AND_MS_WORD_DOCX = "PDF_AND_MS_WORD_DOCX";
        public const string PERCENT_1_DOES_NOT_APPEAR_TO_BE_A_VALID_WORKSPACE_FILE = "PERCENT_1_DOES_NOT_APPEAR_TO_BE_A_VALID_WORKSPACE_FILE";
        public const string PERCENT_1_FILE_S_EXPORTED = "PERCENT_1_FILE_S_EXPORTED";
        public const string PERCENT_1_INFO = "PERCENT_1_INFO";
        public const string PERCENT_1_IS_READ_ONLY = "PERCENT_1_IS_READ_ONLY";
        public const string PERCENT_1_MULTISELECT = "PERCENT_1_MULTISELECT";
        public const string PERCENT_1_PROPERTIES = "PERCENT_1_PROPERTIES";
        public const string PERCENT_1_SINGLE_SELECT = "PERCENT_1_SINGLE_SELECT";
        public const string PERCENT_1_TO_PERCENT_2 = "PERCENT_1_TO_PERCENT_2";
        public const string PHRASE_ID = "PHRASE_ID";
        public const string PICTURE_IN_PICTURE = "PICTURE_IN_PICTURE";
        public const string PICTURE_IN_PICTURE_TAG = "PICTURE_IN_PICTURE_TAG";
        public const string PLEASE_CHECK_COMMUNICATION_SETTINGS_AND_TRY_AGAIN = "PLEASE_CHECK_COMMUNICATION_SETTINGS_AND_TRY_AGAIN";
        public const string PLEASE_SELECT_A_VALID_REPORT_TEMPLATE_DIRECTORY = "PLEASE_SELECT_A_VALID_REPORT_TEMPLATE_DIRECTORY";
        public const string PLUGINS_DESCRIPTION_FLEXCAM = "PLUGINS_DESCRIPTION_FLEXCAM";
        public const string PLUGINS_DESCRIPTION_INSIGHT = "PLUGINS_DESCRIPTION_INSIGHT";
        public const string PLUGINS_DESCRIPTION_NEMESIS = "PLUGINS_DESCRIPTION_NEMESIS";
        public const string PLUGINS_DESCRIPTION_TI20_30 = "PLUGINS_DESCRIPTION_TI20_30";
        public const string PLUGINS_DESCRIPTION_VISIBLE_LIGHT = "PLUGINS_DESCRIPTION_VISIBLE_LIGHT";
        public const string PLUGINS_FILE_SELECTION_DESCRIPTION_VISIBLE_LIGHT = "PLUGINS_FILE_SELECTION_DESCRIPTION_VISIBLE_LIGHT";
        public const string PLUGINS_NAME_FLEXCAM = "PLUGINS_NAME_FLEXCAM";
        public const string PLUGINS_NAME_INSIGHT = "PLUGINS_NAME_INSIGHT";
        public const string PLUGINS_NAME_NEMESIS = "PLUGINS_NAME_NEMESIS";
        public const string PLUGINS_NAME_TI20_30 = "PLUGINS_NAME_TI20_30";
        public const string PLUGINS_NAME_VISIBLE_LIGHT = "PLUGINS_NAME_VISIBLE_LIGHT";
        public const string PLUMBING = "PLUMBING";
        public const string PNG = "PNG";
        public const string PNG_TAG = "PNG_TAG";
        public const string POINT_MARKER_TABLE = "POINT_MARKER_TABLE";
        public const string POINTS = "POINTS";
        public const string POTENTIAL_PROBLEM = "POTENTIAL_PROBLEM";
        public const string PREFERENCES = "PREFERENCES";
        public const string PREPARED_FOR = "PREPARED_FOR";
        public const string PREPARING_TO_DOWNLOAD_IMAGES_ELL = "PREPARING_TO_DOWNLOAD_IMAGES_ELL";
        public const string PRINTING = "PRINTING";
        public const string PRINTINGSTATUS = "PRINTINGSTATUS";
        public const string PROBLEM = "PROBLEM";
        public const string PROCESSING_IMAGE_PERCENT_1_OF_PERCENT_2 = "PROCESSING_IMAGE_PERCENT_1_OF_PERCENT_2";
        public const string PROFILE = "PROFILE";
        public const string PROFILE_SETTINGS = "PROFILE_SETTINGS";
        public const string PROFILE_TYPE = "PROFILE_TYPE";
        public const string PROFILE_TYPE_TAG = "PROFILE_TYPE_TAG";
        public const string PROGRAM_IS_UP_TO_DATE_STR = "PROGRAM_IS_UP_TO_DATE_STR";
        public const string PROGRESS = "PROGRESS";
        public const string PROMPT_ARE_YOU_SURE_YOU_WANT_TO_DELETE_ANNOTATION_PERCENT_1 = "PROMPT_ARE_YOU_SURE_YOU_WANT_TO_DELETE_ANNOTATION_PERCENT_1";
        public const string PROMPT_ARE_YOU_SURE_YOU_WANT_TO_DELETE_CATEGORY_PERCENT_1_AND_ALL_OF_ITS_ANNOTATIONS = "PROMPT_ARE_YOU_SURE_YOU_WANT_TO_DELETE_CATEGORY_PERCENT_1_AND_ALL_OF_ITS_ANNOTATIONS";
        public const string PROMPT_ARE_YOU_SURE_YOU_WANT_TO_DELETE_VOICE_ANNOTATION = "PROMPT_ARE_YOU_SURE_YOU_WANT_TO_DELETE_VOICE_ANNOTATION";
        public const string PUMP = "PUMP";
        public const string QUERY_SAVE_CHANGES_TO_FILENAME = "QUERY_SAVE_CHANGES_TO_FILENAME";
        public const string QUICK_REPORT_ON_ALL_IMAGES = "QUICK_REPORT_ON_ALL_IMAGES";
        public const string QUICK_REPORT_SETTINGS = "QUICK_REPORT_SETTINGS";
        public const string RANGE = "RANGE";
        public const string RECOMMENDATION = "RECOMMENDATION";
        public const string RECOMMENDED_ACTION = "RECOMMENDED_ACTION";
        public const string REDBLUE = "REDBLUE";
        public const string REFERENCE = "REFERENCE";
        public const string REFERENCE_IMAGE_ANNOTATIONS = "REFERENCE_IMAGE_ANNOTATIONS";
        public const string REFERENCE_IMAGE_COMMENT = "REFERENCE_IMAGE_COMMENT";
        public const string REFERENCE_IMAGE_COMMENT_TAG = "REFERENCE_IMAGE_COMMENT_TAG";
        public const string REFERENCE_IMAGE_MARKERS = "REFERENCE_IMAGE_MARKERS";
        public const string REFERENCE_IMAGE_SECTION = "REFERENCE_IMAGE_SECTION";
        public const string REFERENCE_IMAGE_SECTION_IR_TAG = "REFERENCE_IMAGE_SECTION_IR_TAG";
        public const string REFERENCE_IMAGE_SECTION_TAG = "REFERENCE_IMAGE_SECTION_TAG";
        public const string REFERENCE_IMAGE_SECTION_VISIBLE_TAG = "REFERENCE_IMAGE_SECTION_VISIBLE_TAG";
        public const string REFERENCE_IMAGES = "REFERENCE_IMAGES";
        public const string REFERENCE_INFRARED = "REFERENCE_INFRARED";
        public const string REFERENCE_INFRARED_TAG = "REFERENCE_INFRARED_TAG";
        public const string REFERENCE_MARKERS = "REFERENCE_MARKERS";
        public const string REFERENCE_TAG = "REFERENCE_TAG";
        public const string REFERENCE_VISIBLE = "REFERENCE_VISIBLE";
        public const string REFERENCE_VISIBLE_TAG = "REFERENCE_VISIBLE_TAG";
        public const string REFLECTED_TEMPERATURE = "REFLECTED_TEMPERATURE";
        public const string REGISTER_THERMAL_IMAGER_ELL = "REGISTER_THERMAL_IMAGER_ELL";
        public const string RELATIVE_HUMIDITY = "RELATIVE_HUMIDITY";
        public const string REMOVE_EXISTING_ANNOTATIONS_WHEN_PASTING_SELECTING_NO_WILL_APPEND_TO_EXISTING_ANNOTATIONS = "REMOVE_EXISTING_ANNOTATIONS_WHEN_PASTING_SELECTING_NO_WILL_APPEND_TO_EXISTING_ANNOTATIONS";
        public const string REMOVE_FROM_TABLE = "REMOVE_FROM_TABLE";
        public const string REPAIR_PRIORITY = "REPAIR_PRIORITY";
        public const string REPLACE = "REPLACE";
        public const string REPLACE_COMPONENT = "REPLACE_COMPONENT";
        public const string REPORT_DATE = "REPORT_DATE";
        public const string REPORT_DATE_TAG = "REPORT_DATE_TAG";
        public const string REPORT_SUBTITLE_LABEL = "REPORT_SUBTITLE_LABEL";
        public const string REPORT_SUBTITLE_TAG = "REPORT_SUBTITLE_TAG";
        public const string REPORT_SUMMARY_TABLE = "REPORT_SUMMARY_TABLE";
        public const string REPORT_SUMMARY_TEXT = "REPORT_SUMMARY_TEXT";
        public const string REPORT_TEMPLATE_DIRECTORY = "REPORT_TEMPLATE_DIRECTORY";
        public const string REPORT_TITLE_LABEL = "REPORT_TITLE_LABEL";
        public const string REPORT_TITLE_TAG = "REPORT_TITLE_TAG";
        public const string REPORT_WIZARD = "REPORT_WIZARD";
        public const string REPORTBROWSER = "REPORTBROWSER";
        public const string REPORTS = "REPORTS";
        public const string REPORTS_TAB = "REPORTS_TAB";
        public const string REPORTSEARCH = "REPORTSEARCH";
        public const string RESCALE_LEVEL_SPAN_AMP = "RESCALE_LEVEL_SPAN_AMP";
        public const string RICH_TEXT_RTF_WORD_COMPATIBLE = "RICH_TEXT_RTF_WORD_COMPATIBLE";
        public const string ROOF = "ROOF";
        public const string SATURATION = "SATURATION";
        public const string SAVE = "SAVE";
        public const string SAVE_FILE_PERCENT_1 = "SAVE_FILE_PERCENT_1";
        public const string SAVE_FORMAT = "SAVE_FORMAT";
        public const string SAVE_FORMAT_TAG = "SAVE_FORMAT_TAG";
        public const string SAVE_NEW_AS = "SAVE_NEW_AS";
        public const string SAVE_NEW_AS_ELL = "SAVE_NEW_AS_ELL";
        public const string SAVE_REPORT = "SAVE_REPORT";
        public const string SAVE_WORKSPACE = "SAVE_WORKSPACE";
        public const string SAVE_WORKSPACE_AS = "SAVE_WORKSPACE_AS";
        public const string SCHEDULE_MAINTENANCE = "SCHEDULE_MAINTENANCE";
        public const string SEARCH_FOR_IMAGE_FILES = "SEARCH_FOR_IMAGE_FILES";
        public const string SEARCHING_FOR_CAMERA_ELL = "SEARCHING_FOR_CAMERA_ELL";
        /// <summary>
        /// SECOND_FLOOR comes from "2nd floor" through the "2ND" prefix rule in CleanPhraseID. That
        /// rule replaces the first three characters with "SECOND" before spaces become underscores.
        /// </summary>
        public const string SECOND_FLOOR = "SECOND_FLOOR";
        public const string SELECT = "SELECT";
        public const string SELECT_A_FOLDER_TO_INSTALL_SMART_VIEW_INTO = "SELECT_A_FOLDER_TO_INSTALL_SMART_VIEW_INTO";
        public const string SELECT_A_VISIBLE_LIGHT_IMAGE = "SELECT_A_VISIBLE_LIGHT_IMAGE";
        public const string SELECT_ALL = "SELECT_ALL";
        public const string SELECT_AN_INFRARED_IMAGE = "SELECT_AN_INFRARED_IMAGE";
        public const string SELECT_DEFAULT_COMM_PORT = "SELECT_DEFAULT_COMM_PORT";
        public const string SELECT_IMAGES = "SELECT_IMAGES";
        public const string SELECT_REPORT_TEMPLATE = "SELECT_REPORT_TEMPLATE";
        public const string SELECT_SAMPLE_IMAGE = "SELECT_SAMPLE_IMAGE";
        public const string SELECTED_FILE_IS_NOT_AN_ISI_REPORT_FILE = "SELECTED_FILE_IS_NOT_AN_ISI_REPORT_FILE";
        public const string SETTINGS_FILE = "SETTINGS_FILE";
        public const string SETTINGS_FILE_LABEL = "SETTINGS_FILE_LABEL";
        public const string SEVERITY = "SEVERITY";
        public const string SHAPE_MARKER_TABLE = "SHAPE_MARKER_TABLE";
        public const string SHOW_COLOR_BAR = "SHOW_COLOR_BAR";
        public const string SHOW_COLOR_BAR_TAG = "SHOW_COLOR_BAR_TAG";
        public const string SHRINK_LARGE_REPORT_IMAGES = "SHRINK_LARGE_REPORT_IMAGES";
        public const string SIDING = "SIDING";
        public const string SINGLE_FILE = "SINGLE_FILE";
        public const string SKY_CONDITION = "SKY_CONDITION";
        public const string SOUTH = "SOUTH";
        public const string STANDARD = "STANDARD";
        public const string STANDARD_DEVIATION = "STANDARD_DEVIATION";
        public const string STATS = "STATS";
        public const string STD_DEV = "STD_DEV";
        public const string STDEV = "STDEV";
        public const string STEAM_TRAP = "STEAM_TRAP";
        public const string STR_CRITICAL_ERROR = "STR_CRITICAL_ERROR";
        public const string STR_ERROR = "STR_ERROR";
        public const string STR_ERROR_REPORT_CONFIRMATION = "STR_ERROR_REPORT_CONFIRMATION";
        public const string SUCCESSFULLY_CONNECTED_TO_CAMERA_ON_PERCENT_1 = "SUCCESSFULLY_CONNECTED_TO_CAMERA_ON_PERCENT_1";
        public const string SUMMARY = "SUMMARY";
        public const string SUMMARY_SECTION = "SUMMARY_SECTION";
        public const string SUMMARY_SECTION_TAG = "SUMMARY_SECTION_TAG";
        public const string SUMMARY_TABLE = "SUMMARY_TABLE";
        public const string SUMMARY_TABLE_TAG = "SUMMARY_TABLE_TAG";
        public const string SUMMARY_TAG = "SUMMARY_TAG";
        public const string SURFACE = "SURFACE";
        public const string SURFACE_TAG = "SURFACE_TAG";
        public const string SURFACE_TRANSLATED = "SURFACE_TRANSLATED";
        public const string SURFACE_TRANSLATED_TAG = "SURFACE_TRANSLATED_TAG";
        public const string SWITCH = "SWITCH";
        public const string TABLE_OF_CONTENTS = "TABLE_OF_CONTENTS";
        public const string TABLE_OF_CONTENTS_SECTION = "TABLE_OF_CONTENTS_SECTION";
        public const string TABLE_OF_CONTENTS_SECTION_TAG = "TABLE_OF_CONTENTS_SECTION_TAG";
        public const string TABLE_OF_CONTENTS_TAG = "TABLE_OF_CONTENTS_TAG";
        public const string TABLEOFCONTENTS = "TABLEOFCONTENTS";
        public const string TEMPERATURE = "TEMPERATURE";
        public const string TEMPERATURE_DATA_AMP = "TEMPERATURE_DATA_AMP";
        public const string TEMPERATURE_DISPLAY_PRECISION = "TEMPERATURE_DISPLAY_PRECISION";
        public const string TEMPERATURE_RANGE_FORMAT = "TEMPERATURE_RANGE_FORMAT";
        public const string TEMPERATURE_UNIT = "TEMPERATURE_UNIT";
        public const string TEMPLATE_CHANGES_PROMPT = "TEMPLATE_CHANGES_PROMPT";
        public const string THERMAL_IMAGE_CHARACTERISTICS = "THERMAL_IMAGE_CHARACTERISTICS";
        public const string THERMAL_IMAGE_DETAILS = "THERMAL_IMAGE_DETAILS";
        public const string THERMAL_IMAGE_FILE = "THERMAL_IMAGE_FILE";
        public const string THERMAL_IMAGER_MODEL = "THERMAL_IMAGER_MODEL";
        /// <summary>
        /// THIRD_FLOOR comes from "3rd floor" through the "3RD" prefix rule, in the same way as the
        /// FIRST and SECOND rules. Only one of the three prefix rules can fire on a given input,
        /// because each rewrite leaves the string starting with letters.
        /// </summary>
        public const string THIRD_FLOOR = "THIRD_FLOOR";
        public const string THUMBNAIL_TABLE = "THUMBNAIL_TABLE";
        public const string THUMBNAIL_TABLE_TAG = "THUMBNAIL_TABLE_TAG";
        public const string THUMBNAIL_VIEW = "THUMBNAIL_VIEW";
        public const string THUMBNAILS = "THUMBNAILS";
        public const string THUMBNAILS_OF_SELECTED_IMAGES = "THUMBNAILS_OF_SELECTED_IMAGES";
        public const string TIGHTEN_CONNECTION = "TIGHTEN_CONNECTION";
        public const string TIME_FRAME_CATEGORY = "TIME_FRAME_CATEGORY";
        public const string TITLE_PAGE = "TITLE_PAGE";
        public const string TITLE_PAGE_IMAGE = "TITLE_PAGE_IMAGE";
        public const string TITLE_PAGE_IMAGE_TAG = "TITLE_PAGE_IMAGE_TAG";
        public const string TITLE_PAGE_SECTION = "TITLE_PAGE_SECTION";
        public const string TITLE_PAGE_SECTION_TAG = "TITLE_PAGE_SECTION_TAG";
        public const string TOOLTIP_CREATE_NEW_ANNOTATION = "TOOLTIP_CREATE_NEW_ANNOTATION";
        public const string TOOLTIP_CREATE_NEW_CATEGORY = "TOOLTIP_CREATE_NEW_CATEGORY";
        public const string TOOLTIP_CREATE_NEW_EMPTY_ANNOTATIONS_FILE = "TOOLTIP_CREATE_NEW_EMPTY_ANNOTATIONS_FILE";
        public const string TOOLTIP_DELETE_THE_SELECTED_CATEGORY_OR_ANNOTATION = "TOOLTIP_DELETE_THE_SELECTED_CATEGORY_OR_ANNOTATION";
        public const string TOOLTIP_DRAW_ARROW_MARKERS = "TOOLTIP_DRAW_ARROW_MARKERS";
        public const string TOOLTIP_DRAW_ELLIPSE_MARKERS = "TOOLTIP_DRAW_ELLIPSE_MARKERS";
        public const string TOOLTIP_DRAW_LINE_MARKERS = "TOOLTIP_DRAW_LINE_MARKERS";
        public const string TOOLTIP_DRAW_POINT_MARKERS = "TOOLTIP_DRAW_POINT_MARKERS";
        public const string TOOLTIP_DRAW_POLYGON_MARKERS = "TOOLTIP_DRAW_POLYGON_MARKERS";
        public const string TOOLTIP_DRAW_RECTANGLE_MARKERS = "TOOLTIP_DRAW_RECTANGLE_MARKERS";
        public const string TOOLTIP_EDIT_THE_SELECTED_CATEGORY_OR_ANNOTATION = "TOOLTIP_EDIT_THE_SELECTED_CATEGORY_OR_ANNOTATION";
        public const string TOOLTIP_MOVE_THE_SELECTED_CATEGORY_OR_ANNOTATION_DOWN = "TOOLTIP_MOVE_THE_SELECTED_CATEGORY_OR_ANNOTATION_DOWN";
        public const string TOOLTIP_MOVE_THE_SELECTED_CATEGORY_OR_ANNOTATION_UP = "TOOLTIP_MOVE_THE_SELECTED_CATEGORY_OR_ANNOTATION_UP";
        public const string TOOLTIP_OPEN_ANNOTATIONS_FILE = "TOOLTIP_OPEN_ANNOTATIONS_FILE";
        public const string TOOLTIP_SAVE_ANNOTATIONS_FILE = "TOOLTIP_SAVE_ANNOTATIONS_FILE";
        public const string TOOLTIP_SELECT_MARKERS = "TOOLTIP_SELECT_MARKERS";
        public const string TRANSFORMER = "TRANSFORMER";
        public const string TRANSMISSION = "TRANSMISSION";
        public const string TRANSMISSION_CORRECTION = "TRANSMISSION_CORRECTION";
        public const string TYPE = "TYPE";
        public const string UNABLE_TO_COMMUNICATE_WITH_CAMERA_PLEASE_CHECK_COMMUNICATION_SETTINGS_AND_TRY_AGAIN = "UNABLE_TO_COMMUNICATE_WITH_CAMERA_PLEASE_CHECK_COMMUNICATION_SETTINGS_AND_TRY_AGAIN";
        public const string UNABLE_TO_CONNECT_TO_CAMERA = "UNABLE_TO_CONNECT_TO_CAMERA";
        public const string UNABLE_TO_GET_TIME_AND_DATE_FROM_CAMERA_PLEASE_CHECK_COMMUNICATION_SETTINGS_AND_TRY_AGAIN = "UNABLE_TO_GET_TIME_AND_DATE_FROM_CAMERA_PLEASE_CHECK_COMMUNICATION_SETTINGS_AND_TRY_AGAIN";
        public const string UNIT = "UNIT";
        public const string UNIT_SYMBOL_C = "UNIT_SYMBOL_C";
        public const string UNIT_SYMBOL_F = "UNIT_SYMBOL_F";
        public const string UNIT_SYMBOL_K = "UNIT_SYMBOL_K";
        public const string UNITS = "UNITS";
        public const string UNITS_TAG = "UNITS_TAG";
        public const string UNKNOWN = "UNKNOWN";
        public const string UNNAMED = "UNNAMED";
        public const string UNRECOGNIZED_IMAGE = "UNRECOGNIZED_IMAGE";
        public const string UNRECOGNIZED_LANGUAGE_OR_LANGUAGE_NOT_FOUND_IN_TEMPLATE_FILE = "UNRECOGNIZED_LANGUAGE_OR_LANGUAGE_NOT_FOUND_IN_TEMPLATE_FILE";
        public const string UP = "UP";
        public const string USE_VIEW_SETTINGS = "USE_VIEW_SETTINGS";
        public const string VALVE = "VALVE";
        public const string VERSION_PERCENT_1 = "VERSION_PERCENT_1";
        public const string VIEW = "VIEW";
        public const string VIEW_REPORT_UPON_GENERATION = "VIEW_REPORT_UPON_GENERATION";
        /// <summary>
        /// GetString reads this key for the resource name "ViewSettings" when the store has no
        /// VIEWSETTINGS entry. That branch replaces underscores in the translated text with spaces;
        /// none of the other switch branches alters its result.
        /// </summary>
        public const string VIEW_SETTINGS = "VIEW_SETTINGS";
        public const string VIEW_SETTINGS_TAG = "VIEW_SETTINGS_TAG";
        public const string VISIBLE = "VISIBLE";
        public const string VISIBLE_LIGHT_IMAGE = "VISIBLE_LIGHT_IMAGE";
        public const string VISIBLE_LIGHT_ONLY = "VISIBLE_LIGHT_ONLY";
        public const string VISIBLE_LIGHT_REFERENCE_IMAGE = "VISIBLE_LIGHT_REFERENCE_IMAGE";
        public const string VISIBLE_TAG = "VISIBLE_TAG";
        public const string VL_SENSOR_SIZE = "VL_SENSOR_SIZE";
        public const string VOICE_ANNOTATION = "VOICE_ANNOTATION";
        public const string VOICE_ANNOTATION_CAN_NOT_BE_IMPORTED_FROM_THE_SELECTED_AUDIO_FILE = "VOICE_ANNOTATION_CAN_NOT_BE_IMPORTED_FROM_THE_SELECTED_AUDIO_FILE";
        public const string WALL = "WALL";
        public const string WEATHER_CONDITIONS = "WEATHER_CONDITIONS";
        public const string WEB_UPDATE = "WEB_UPDATE";
        public const string WEST = "WEST";
        public const string WHITEBLACK = "WHITEBLACK";
        public const string WIND_SPEED = "WIND_SPEED";
        public const string WINDOW = "WINDOW";
        public const string WINDOWS_SORT_METHOD = "WINDOWS_SORT_METHOD";
        public const string WORKSPACE_FILE_PERCENT_1_DOES_NOT_EXIST = "WORKSPACE_FILE_PERCENT_1_DOES_NOT_EXIST";
        public const string WOULD_YOU_LIKE_TO_COPY_THESE_ANNOTATIONS_TO_ALL_OPEN_IMAGES = "WOULD_YOU_LIKE_TO_COPY_THESE_ANNOTATIONS_TO_ALL_OPEN_IMAGES";
        public const string WU_TRYING_TO_CONNECT = "WU_TRYING_TO_CONNECT";
        public const string X_PROFILE = "X_PROFILE";
        public const string X_PROFILE_TAG = "X_PROFILE_TAG";
        public const string Y_PROFILE = "Y_PROFILE";
        public const string Y_PROFILE_TAG = "Y_PROFILE_TAG";
        public const string YES = "YES";
        public const string YES_ALL = "YES_ALL";
        public const string ZERO = "ZERO";
        public const string PREPARING_TO_INSTALL = "PREPARING_TO_INSTALL";
        public const string INSTALLATION_CANCEL = "INSTALLATION_CANCEL";
        public const string PLEASE_WAIT_WHILE_WINDOWS_CONFIGURES = "PLEASE_WAIT_WHILE_WINDOWS_CONFIGURES";
        public const string CANCELING = "CANCELING";
        public const string GATHERING_REQUIRED_INFORMATION = "GATHERING_REQUIRED_INFORMATION";
        public const string TIME_REMAINING_INSERT_SECONDS = "TIME_REMAINING_INSERT_SECONDS";
        public const string ULTRACONTRAST = "ULTRACONTRAST";

        #endregion

        #region language codes

        /// <summary>
        /// The two-letter codes are lower case so that they match what OSCurrentUICulture returns
        /// from TwoLetterISOLanguageName for non-Chinese cultures. For a German thread culture such
        /// as de-DE, the method yields "de", which equals DE. The same codes are the language keys
        /// passed to the translation store.
        /// </summary>
        public const string CS = "cs";
        public const string DE = "de";
        /// <summary>
        /// EN is the search language used by the tag overload of GetTranslation. It is also the
        /// dictionary the two-argument GetTranslation falls back to when the requested language has
        /// no usable entry. An ID missing from English therefore ends in null through that
        /// overload.
        /// </summary>
        public const string EN = "en";
        public const string ES = "es";
        public const string FI = "fi";
        public const string FR = "fr";
        public const string IT = "it";
        public const string JA = "ja";
        public const string KO = "ko";
        public const string PL = "pl";
        public const string PT = "pt";
        public const string RU = "ru";
        public const string SV = "sv";
        /// <summary>
        /// When SetCultureForThread("tr", ...) makes the thread culture tr-TR, culture-sensitive
        /// upper-casing turns "i" into a dotted capital I. Case conversions in this class therefore
        /// pass the fixed en culture, so IDs like "edit" still become "EDIT" under a Turkish
        /// thread.
        /// </summary>
        public const string TR = "tr";
        /// <summary>
        /// These are the .NET neutral culture names for Simplified and Traditional Chinese.
        /// OSCurrentUICulture returns them for Chinese cultures instead of the two-letter "zh".
        /// SetCultureForThread maps them to zh-CN and zh-HK, which read back through
        /// OSCurrentUICulture as zh-CHS and zh-CHT.
        /// </summary>
        public const string ZH_CHS = "zh-CHS";
        public const string ZH_CHT = "zh-CHT";
        
        #endregion

        #region Section: Properties

        /// <summary>
        /// This static initializer runs once, during type initialization, before any static member
        /// of the class is first used. The result is shared by every thread and every instance. If
        /// the constructor throws, the runtime wraps the error in a TypeInitializationException,
        /// and later uses of the type in that application domain fail as well.
        /// </summary>
        static private LanguageLookupInternal defaultInstance = new LanguageLookupInternal("LanguageLookup.xml");

        /// <summary>
        /// A fixed culture is used for every ToUpper and ToLower call on phrase IDs and English
        /// text. This keeps casing independent of whatever culture SetCultureForThread has put on
        /// the thread. The same instance is reused, so no culture object is created per call.
        /// </summary>
        static private CultureInfo enCulture = new CultureInfo("en");

        /// <summary>
        /// An empty or null value means the language follows the thread's UI culture through
        /// OSCurrentUICulture. Because the field is static, a value stored through the setter
        /// applies to all threads at once.
        /// </summary>
        static private string currentUICulture = string.Empty;

        /// <summary>
        /// This property maps to the private defaultInstance object
        /// </summary>
        public static LanguageLookupInternal Default
        {
            // The same instance is returned on every call, so all callers share its dictionaries
            // and lists.
            get { return defaultInstance; }
        }

        /// <summary>
        /// Maps to LanguageLookupInternal.phraseIDs
        /// </summary>
        public static List<string> PhraseIDs
        {
            // The getter returns the instance's list object itself, not a copy. A caller that adds
            // to or removes from the result changes the shared list seen by everyone else.
            get { return Default.phraseIDs; }
        }

        /// <summary>
        /// Maps to LanguageLookupInternal.languages
        /// </summary>
        public static List<string> Languages
        {
            // The list is returned by reference. GetMatchingLanguages iterates it directly, so it
            // must not be changed while that loop runs.
            get { return Default.languages; }
        }

        /// <summary>
        /// Maps language codes to language names translated into the current ui culture
        /// </summary>
        public static Dictionary<string, string> LanguageNames
        {
            // The map is returned by reference. GetLanguageFromLanguageName searches its values to
            // go back from a display name to a code.
            get { return Default.languageNames; }
        }

        /// <summary>
        /// Converts the passed in language name to the associated language code
        /// </summary>
        /// <param name="languageName">The passed in language name</param>
        /// <returns>The associated language code, or null</returns>
        public static string GetLanguageFromLanguageName(string languageName)
        {
            // The search is a linear scan of the values in enumeration order. String == compares
            // ordinally and is case-sensitive, so the name must match the stored text exactly,
            // including letter case and accents. If two codes carry the same display name, the one
            // enumerated first is returned. A null name matches only a null value.
            foreach (System.Collections.Generic.KeyValuePair<string, string> kvp in Default.languageNames)
            {
                if (kvp.Value == languageName)
                {
                    // The key returned here is a language code usable with GetTranslation and
                    // SetCultureForThread.
                    return kvp.Key;
                }
            }

            // couldn't find a translation
            return null;
        }

        /// <summary>
        /// Searches the currature internal translator, for the 'find' string, which is contained
        /// in the 'searchLanguage'. Then returns the translation for that languages's key.
        /// </summary>
        /// <param name="find">The translated word to find</param>
        /// <param name="searchLanguage">The langauge to find the translated word in</param>
        /// <param name="returnLanguage">The language to return the translated word in</param>
        /// <returns>The translation of the 'find' pharse, or null</returns>
        public string FindInLanguage(string find, string searchLanguage, string returnLanguage)
        {
            // FindInLanguage does a reverse lookup. It locates the phrase ID whose text in
            // searchLanguage equals find, then returns that ID's translation in returnLanguage
            // through the two-argument GetTranslation. That overload can substitute English when
            // returnLanguage lacks the entry. ContainsValue and the loop below both scan the whole
            // dictionary, so the cost grows with the number of phrases. The result stays null when
            // nothing matches.
            string ret = null;

            // Obtain a reference to our translation dictionary for the searchLanguage
            System.Collections.Generic.Dictionary<string, string> LanguageLookup = Default.translator[searchLanguage];

            // Determine if the word exists in the translation dictionary
            if (LanguageLookup.ContainsValue(find))
            {
                // We go through all the phrase ids until we locate the phrase we are looking for translated in the srcLang
                foreach (System.Collections.Generic.KeyValuePair<string, string> kvp in LanguageLookup)
                {
                    // The comparison is ordinal and case-sensitive, which is why the tag overload
                    // of GetTranslation retries with lower- and upper-case forms. If several IDs
                    // share the same text, the first one enumerated wins. Dictionary enumeration
                    // order is not a documented guarantee, so duplicate English texts can resolve
                    // to either ID.
                    if (kvp.Value == find)
                    {
                        // So now that we have identified the phrase, we will translate the key phrases
                        // into the desired destLanguage
                        ret = GetTranslation(kvp.Key, returnLanguage);
                        // The loop stops at the first matching key, so later keys with the same
                        // text are never considered.
                        break;
                    }
                }
            }

            // A null result here can mean either that no text matched, or that the match's ID
            // produced no translation even in English.
            return ret;
        }

        /// <summary>
        /// Gets a tag-friendly translation for the given ENGLISH phrase. Tag-friendly translations can't
        /// contain spaces, quotes, etc. If a translation can't be found with the source phrase as it is, then
        /// the source phrase is converted to lower and upper cases before searching again. If still nothing
        /// is found, the phrase is looked up as a phrase ID, and then as the phrase ID with "_TAG" appended.
        /// </summary>
        /// <param name="english">The ENGLISH phrase to get the translation for.</param>
        /// <param name="language">The language to get the translation in.</param>
        /// <param name="isTag">Whether the translation must be made tag-friendly.</param>
        /// <returns>The tag-friendly translation if found, or null.</returns>
        public string GetTranslation(string english, string language, bool isTag)
        {

            // The tag overload tries the English text itself first, then its en-culture lower-case
            // and upper-case forms. It then treats the text as a phrase ID, and finally tries the
            // ID with "_TAG" appended. Each step runs only while the result is null or empty, so
            // an earlier hit is never overridden. For example, "maximum" may miss all three text
            // searches yet resolve at the phrase-ID step, because that lookup also tries "MAXIMUM"
            // as a key.
            string translation = null;

            // Get the ENGLISH dictionary
            Dictionary<string, string> phrases = Default.translator[EN];

            // Find the phrase in the given language
            translation = FindInLanguage(english, EN, language);
            // The lower-case retry catches input whose only difference from a stored English text
            // is upper-case letters. The fixed en culture keeps the conversion the same under any
            // thread culture.
            if (string.IsNullOrEmpty(translation))
            {
                // Try a lower case version of the string
                translation = FindInLanguage(english.ToLower(enCulture), EN, language);
            }
            // The upper-case retry catches stored English texts that are written entirely in
            // capitals. English text that mixes cases differently from the input is found by
            // neither retry.
            if (string.IsNullOrEmpty(translation))
            {
                // Try a upper case version of the string
                translation = FindInLanguage(english.ToUpper(enCulture), EN, language);
            }

            // No translation was found
            if (string.IsNullOrEmpty(translation))
            {
                // Look the phrase up as a phrase ID
                translation = GetTranslation(english, language);
            }

            // No translation was found
            if (string.IsNullOrEmpty(translation))
            {
                // Before this step the two-argument overload has already tried the bare ID and its
                // upper-case form. That overload upper-cases the key as well, so "Celsius" plus
                // "_TAG" can reach CELSIUS_TAG. The suffix is appended as given, which means an
                // input containing spaces cannot form a matching tag key.
                translation = GetTranslation(english + "_TAG", language);
            }

            // Are we trying to retrieve a tag?
            if (isTag && !string.IsNullOrEmpty(translation))
            {
                // Get rid of the whitespace and illegal characters in the translation tag
                translation = translation.Trim();
                // Tag cleanup runs only on a non-empty result. The earlier Trim removes
                // surrounding whitespace of any kind, but only ASCII spaces inside the text become
                // underscores here, so interior tabs survive. Tracing "Image's Range (High)": the
                // steps give "Image_s_Range__High_", and the underscore and trim steps that follow
                // reduce it to "Image_s_Range_High".
                translation = translation.Replace(" ", "_");
                translation = translation.Replace("'", "_");
                // The typographic right single quote is replaced along with the ASCII apostrophe,
                // so both spellings of a contraction give the same tag.
                translation = translation.Replace("’", "_");
                // The two non-ASCII marks handled next are replaced like the ASCII punctuation.
                // CleanPhraseID replaces the same characters, so the two methods produce the same
                // separators for them.
                translation = translation.Replace("º", "_");
                translation = translation.Replace("･", "_");
                // Brackets become separators rather than being removed. Text like "Range (High)"
                // therefore keeps a boundary between its words once the doubled underscore is
                // collapsed.
                translation = translation.Replace("(", "_");
                translation = translation.Replace(")", "_");
                translation = translation.Replace("{", "_");
                translation = translation.Replace("}", "_");
                // A single Replace pass turns each pair of adjacent underscores into one, working
                // from left to right. A space followed by a bracket, which produces two
                // underscores, ends as one separator. Longer runs shrink by about half per pass:
                // three underscores become two.
                translation = translation.Replace("__", "_");
                // Trimming underscores removes separators left at either end by leading or
                // trailing brackets or marks. For example, "(Note)" becomes "_Note_" and then
                // "Note".
                translation = translation.Trim("_".ToCharArray());
            }

            // The result is null when every step failed. Without isTag, it is the stored text
            // unchanged.
            return translation;
        }

        /// <summary>
        /// *** do not use this method for tags. Use the overload instead, setting isTag to true
        /// Gets the translation for the given phrase ID in the language given, falling back to English.
        /// </summary>
        /// <param name="phraseID">The phrase ID to get the translation for.</param>
        /// <param name="language">The language to get the translation in.</param>
        /// <returns>The translation if found, or null.</returns>
        public string GetTranslation(string phraseID, string language)
        {
            // Keyed lookup: the requested language is tried with the ID as given, then with its
            // en-culture upper-case form, and then English is tried with the ID as given. Any
            // exception inside the try, including a null language, a null ID, or an ID absent from
            // English, makes the method return null instead of throwing. For example, "Celsius"
            // for "fr" finds "CELSIUS" in French if present. If French lacks both keys and English
            // holds only "CELSIUS", the English step throws and the result is null.
            try
            {
                string translation = null;
                // This holds the code actually used to index the store. It differs from the
                // argument only in the "CHT" case below.
                string lookupLanguage;

                // Some systems report Chinese Traditional as "CHT"
                if (language.CompareTo("CHT") == 0)
                {
                    // Only the exact string "CHT" is remapped here. Unlike in GetString, "zh-HK"
                    // is passed through unchanged and looked up under that name.
                    lookupLanguage = ZH_CHT;
                }
                else
                {
                    lookupLanguage = language;
                }

                // The language is used as a key into the store exactly as given. A code in a
                // different case, such as "DE", is not normalized here.
                Dictionary<string, string> phrases = Default.translator[lookupLanguage];
                // When the store yields no dictionary for the language, translation stays null and
                // the English fallback below runs.
                if (phrases != null)
                {
                    // The ID as given is tried before its upper-case form, so a key stored in
                    // exactly the caller's casing takes precedence.
                    if (phrases.ContainsKey(phraseID))
                    {
                        translation = phrases[phraseID];
                    }
                    else if (phrases.ContainsKey(phraseID.ToUpper(enCulture)))
                    {
                        // The upper-case retry is what lets mixed-case IDs, such as those built
                        // from English text by the tag overload, reach the upper-case constant
                        // keys.
                        translation = phrases[phraseID.ToUpper(enCulture)];
                    }
                    else
                    {
                        translation = null;
                    }
                }

                // Fall back to the English phrase
                if (string.IsNullOrEmpty(translation))
                {
                    // This fallback also runs when the requested language holds an empty string
                    // for the ID, so empty entries are replaced by English text. English is
                    // indexed with the ID as given, without the upper-case retry. A missing key
                    // throws KeyNotFoundException, which the catch turns into null.
                    translation = Default.translator[EN][phraseID];
                }

                return translation;
            }
            catch
            {
                // Returning null for any failure lets the tag overload treat every failure as "not
                // found" and move on to its next fallback step.
                return null;
            }
        }

        /// <summary>
        /// Gets the matching languages for the given english phrase
        /// </summary>
        /// <param name="english">English phrase</param>
        /// <param name="unknownTranslatedWord">unknown translated phrase</param>
        /// <returns>list of matching languages</returns>
        public List<string> GetMatchingLanguages(string english, string unknownTranslatedWord)
        {
            // The method returns the codes of every language in Languages whose translation of the
            // phrase equals the unknown word. GetTranslation falls back to English, so when the
            // unknown word equals the English text, every language lacking its own entry matches
            // as well. The list is empty when nothing matches and keeps the order of Languages.
            List<string> matchingLanguages = new List<string>();
            // The loop reads the shared Languages list directly, so that list must not change
            // while the loop runs.
            foreach (string language in LanguageLookup.Languages)
            {
                // The code expects a non-null translation for every language. A null result from
                // GetTranslation would throw a NullReferenceException out of this method. String
                // CompareTo is a culture-sensitive comparison, so whether two strings count as
                // equal follows the current thread culture that SetCultureForThread may have set.
                if (GetTranslation(english, language).CompareTo(unknownTranslatedWord) == 0)
                {
                    // Add the language that was found
                    matchingLanguages.Add(language);
                }
            }

            return matchingLanguages;
        }

        /// <summary>
        /// Given a resource ID this method will lookup what the UI Culture is (to provide us the language)
        /// and based on the languages translation table will return the translated phrase for the resource ID provided
        /// </summary>
        /// <param name="resourceID"></param>
        /// <returns></returns>
        static public string GetString(string resourceID)
        {

            // GetString resolves a resource ID in the language reported by CurrentUICulture. It
            // first tries the en-culture upper-case form of the ID as a key. If that key is
            // absent, a fixed set of mixed-case names is mapped to their constants. Unlike
            // GetTranslation, there is no English fallback, and a missing entry or any thrown
            // exception gives null.
            string currentLanguage = CurrentUICulture;
            string retStr = null;

            // Everything that can throw sits inside this try: a null resourceID, or a dictionary
            // indexer with a missing key in the switch. Callers therefore receive null rather than
            // an exception.
            try
            {
                /*
                 * HACK: on windows XP, if you change the OS language to Chinese Simp, the .NET framework
                 * will return "CHS" vs the .NET standard of "zh-CHS" returned on vista.
                 *
                 * If we are running on XP and using Chinese Traditional, the .NET framework will return "zh-HK"
                 * vs the .NET standard of "zh-CHT" that is returned on Vista.
                 */
                if (CurrentUICulture.CompareTo("CHT") == 0)
                {
                    // OSCurrentUICulture already turns these Chinese cultures into zh-CHT. So this
                    // remap and the next one apply to "CHT" or "zh-HK" stored through the
                    // CurrentUICulture setter.
                    currentLanguage = LanguageLookup.ZH_CHT;
                }
                else if (CurrentUICulture.CompareTo("zh-HK") == 0)
                {
                    // A stored "zh-HK" reads the Traditional Chinese dictionary, the same one a
                    // zh-HK thread culture reaches through OSCurrentUICulture.
                    currentLanguage = LanguageLookup.ZH_CHT;
                }

                // Is this a phrase we can look up in our language file
                if (Default.translator[currentLanguage].ContainsKey(resourceID.ToUpper(new CultureInfo(EN))))
                {
                    // Upper-casing lets "Celsius", "celsius" and "CELSIUS" all reach the CELSIUS
                    // key. The membership test and this read both use en-culture casing, so they
                    // always look at the same key.
                    retStr = Default.translator[currentLanguage][resourceID.ToUpper(enCulture)];
                }
                else
                {
                    // The switch compares the original resourceID exactly and case-sensitively.
                    // "InfraredOnly" reaches INFRARED_ONLY, but "infraredonly" matches no case and
                    // leaves the result null. The names listed are camel-case forms whose
                    // upper-case versions lack the underscores of their constants.
                    switch (resourceID)
                    {
                        // Each case indexes the current language's dictionary directly. If that
                        // language lacks the constant's key, the indexer throws and the catch
                        // returns null.
                        case "ViewSettings":
                            // The underscores in this translated text are turned into spaces, so
                            // the caller receives readable words instead of tag-style text.
                            retStr = Default.translator[currentLanguage][VIEW_SETTINGS].Replace("_", " ");
                            break;
                        case "InfraredOnly":
                            retStr = Default.translator[currentLanguage][INFRARED_ONLY];
                            break;
                        case "VisibleLightOnly":
                            retStr = Default.translator[currentLanguage][VISIBLE_LIGHT_ONLY];
                            break;
                        case "WhiteBlack":
                            retStr = Default.translator[currentLanguage][WHITEBLACK];
                            break;
                        case "AlarmAboveThreshold":
                            retStr = Default.translator[currentLanguage][ALARM_ABOVE_THRESHOLD];
                            break;
                        case "AlarmBelowThreshold":
                            retStr = Default.translator[currentLanguage][ALARM_BELOW_THRESHOLD];
                            break;
                        case "AlarmInsideRange":
                            retStr = Default.translator[currentLanguage][ALARM_INSIDE_RANGE];
                            break;
                        case "AlarmOutsideRange":
                            retStr = Default.translator[currentLanguage][ALARM_OUTSIDE_RANGE];
                            break;
                    }
                }
            }
            catch
            {
                // Any failure inside the try ends here. The method never throws to its caller; it
                // returns null.
                retStr = null;
            }

            // The result is null when the ID is unknown both as a key and in the switch.
            return retStr;
        }

        /// <summary>
        /// Gets the current ui culture. If it is empty or null, it will get the OSCurrentUICulture.
        /// </summary>
        static public string CurrentUICulture
        {
            // The getter does not cache the OS value. Each read with no stored code re-evaluates
            // OSCurrentUICulture against the calling thread, so two threads with different UI
            // cultures can get different answers.
            get
            {
                // Both null and the empty string count as "not set". Storing either one returns
                // the class to following the thread culture.
                if (string.IsNullOrEmpty(currentUICulture))
                {
                    return OSCurrentUICulture;
                }
                else
                {
                    return currentUICulture;
                }
            }

            // The setter stores any string without validation. A value such as "de" makes
            // GetString use German on every thread, regardless of thread cultures set later by
            // SetCultureForThread, until the value is cleared again.
            set
            {
                currentUICulture = value;
            }
        }

        /// <summary>
        /// Gets the os language to be used as a current ui culture.
        /// </summary>
        static public string OSCurrentUICulture
        {
            // The code is derived from the calling thread's UI culture. The Windows three-letter
            // name is checked first to spot Chinese variants, which need the zh-CHS or zh-CHT
            // codes. All other cultures use the two-letter ISO name. For example, de-DE gives "de"
            // and ja-JP gives "ja", both matching the language-code constants.
            get
            {
                /*
                 * HACK: on windows XP, if you change the OS language to Chinese Simp, the .NET framework
                 * will return "CHS" vs the .NET standard of "zh-CHS" returned on vista.
                 *
                 * If we are running on XP and using Chinese Traditional, the .NET framework will return "zh-HK"
                 * vs the .NET standard of "zh-CHT" that is returned on Vista.
                 */
                string ret = System.Threading.Thread.CurrentThread.CurrentUICulture.ThreeLetterWindowsLanguageName;

                // zh-CN reports "CHS" as its Windows three-letter name, so a thread set by
                // SetCultureForThread(ZH_CHS, ...) comes back as zh-CHS here.
                if (ret.CompareTo("CHS") == 0)
                {
                    ret = ZH_CHS;
                }
                else if (ret.CompareTo("CHT") == 0)
                {
                    // "CHT" is the Windows three-letter name for the Taiwan culture; it resolves
                    // to the Traditional code.
                    ret = ZH_CHT;
                }
                else if (ret.CompareTo("ZHH") == 0)
                {
                    // zh-HK reports "ZHH". A thread set by SetCultureForThread(ZH_CHT, ...), which
                    // installs zh-HK, therefore reads back as zh-CHT.
                    ret = ZH_CHT;
                }
                else if (ret.CompareTo("zh-HK") == 0)
                {
                    ret = ZH_CHT;
                }
                else
                {
                    // Chinese cultures other than the ones above reach this branch and yield "zh".
                    // That value matches neither ZH_CHS nor ZH_CHT.
                    ret = System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName;
                }

                // Only the Chinese branches return a code containing a hyphen; every other culture
                // returns its ISO language name.
                return ret;
            }
        }

        #endregion Section: Properties

        /// <summary>
        /// Sets the CurrentCulture and CurrentUICulture for the specified thread to the specified culture.
        /// </summary>
        /// <param name="cultureCode">The culture code to use for sorting, not nesessarily language, in .NET</param>
        /// <param name="thread">The thread to set the culture on.</param>
        static public void SetCultureForThread(string cultureCode, System.Threading.Thread thread)
        {
            // Constructing the culture first validates the code. An unknown name throws an
            // ArgumentException-derived exception that is not caught here, and it does so before
            // either thread property is touched, so the thread is left unchanged.
            CultureInfo ci = new CultureInfo(cultureCode);

            // The early exit fires only when both thread cultures already carry exactly this
            // culture's LCID. For a neutral code like "de", the thread ends up holding the
            // specific de-DE culture, whose LCID differs from neutral de. Calling again with "de"
            // therefore reassigns the same cultures instead of exiting.
            if ((thread.CurrentUICulture.LCID == ci.LCID) && (thread.CurrentCulture.LCID == ci.LCID))
            {
                // no need to reset culture!
                return;
            }

            // A specific culture such as "fr-FR" can serve both as the UI culture and as the
            // formatting culture, so it is installed as it is.
            if (!ci.IsNeutralCulture)
            {
                // The UI culture is set first, and the formatting culture is then copied from it.
                // Both properties end up holding the same culture object.
                thread.CurrentUICulture = ci;
                thread.CurrentCulture = thread.CurrentUICulture;
            }
            else
            {
                // The neutral Chinese codes are handled by name because they are not widened
                // through CreateSpecificCulture. The Simplified code maps to zh-CN, which
                // OSCurrentUICulture reads back as zh-CHS.
                if (cultureCode.CompareTo(LanguageLookup.ZH_CHS) == 0)
                {
                    // The chained assignment sets CurrentUICulture first and then gives
                    // CurrentCulture the same new culture object.
                    thread.CurrentCulture =
                        thread.CurrentUICulture = new CultureInfo("zh-CN");
                }
                else if (cultureCode.CompareTo(LanguageLookup.ZH_CHT) == 0)
                {
                    // The Traditional code maps to zh-HK, whose Windows three-letter name "ZHH"
                    // makes OSCurrentUICulture return zh-CHT again.
                    thread.CurrentCulture =
                        thread.CurrentUICulture = new CultureInfo("zh-HK");
                }
                else
                {
                    // The other neutral codes are widened to their default specific culture, for
                    // example "de" to de-DE and "en" to en-US. The thread's formatting culture is
                    // given a specific culture rather than a neutral one, and the UI culture gets
                    // the same value.
                    thread.CurrentUICulture = CultureInfo.CreateSpecificCulture(cultureCode);
                    // CurrentCulture copies the culture just set, so dates and numbers are
                    // formatted in the same region that CreateSpecificCulture chose.
                    thread.CurrentCulture = thread.CurrentUICulture;
                }
            }
        }

        /// <summary>
        /// Cleans the phrase ID
        /// </summary>
        /// <param name="phraseId">phrase id</param>
        /// <returns>clean phrase id</returns>
        public static string CleanPhraseID(string phraseId)
        {
            // CleanPhraseID turns free text into phrase-ID shape. It upper-cases and trims the
            // text, spells out ordinal prefixes, and turns spaces and several punctuation marks
            // into underscores. It writes out "%" and "#" as words, collapses underscore runs,
            // removes slashes, and upper-cases and trims once more. For example, "1st Floor"
            // becomes FIRST_FLOOR and "Load %" becomes LOAD_PERCENT. Empty input returns empty;
            // null input throws NullReferenceException.
            phraseId = phraseId.ToUpper(enCulture);
            // Trimming comes before the prefix checks, so leading spaces do not hide an ordinal
            // prefix such as " 1st Floor".
            phraseId = phraseId.Trim();

            // Remove(0, 3) drops exactly the three prefix characters. "1STFLOOR" would become
            // "FIRSTFLOOR", and "1ST FLOOR" becomes "FIRST FLOOR" before spaces are converted.
            if (phraseId.StartsWith("1ST"))
            {
                phraseId = "FIRST" + phraseId.Remove(0, 3);
            }
            if (phraseId.StartsWith("2ND"))
            {
                phraseId = "SECOND" + phraseId.Remove(0, 3);
            }
            if (phraseId.StartsWith("3RD"))
            {
                phraseId = "THIRD" + phraseId.Remove(0, 3);
            }

            // Spaces are converted before the percent and hash steps, so each placeholder sits
            // between its own underscores, as in "DELETE_%1", which becomes "DELETE__percent_1" at
            // the next step.
            phraseId = phraseId.Replace(" ", "_");
            // The inserted word is lower case and padded with underscores on both sides. The
            // doubled underscores this creates are collapsed by the passes below, and the final
            // upper-casing turns "percent" into PERCENT.
            phraseId = phraseId.Replace("%", "_percent_");
            // "#" is handled the same way: "Client #2" becomes "CLIENT__num_2" and finally
            // "CLIENT_NUM_2".
            phraseId = phraseId.Replace("#", "_num_");
            // Quotes, the two non-ASCII marks and brackets become separators, the same set of
            // characters the tag cleanup in GetTranslation replaces.
            phraseId = phraseId.Replace("'", "_");
            phraseId = phraseId.Replace("’", "_");
            phraseId = phraseId.Replace("º", "_");
            phraseId = phraseId.Replace("･", "_");
            phraseId = phraseId.Replace("(", "_");
            phraseId = phraseId.Replace(")", "_");
            phraseId = phraseId.Replace("{", "_");
            phraseId = phraseId.Replace("}", "_");
            phraseId = phraseId.Replace("}", "_");
            // Each pass collapses pairs of adjacent underscores, roughly halving every run. Three
            // passes bring any run of up to eight underscores down to one. For example, eight
            // become four, then two, then one.
            phraseId = phraseId.Replace("__", "_");
            phraseId = phraseId.Replace("__", "_");
            phraseId = phraseId.Replace("__", "_");
            // Slashes are removed outright rather than turned into separators, so "IN/OUT" becomes
            // "INOUT". This runs after the underscore passes, so "IN / OUT" ends as "IN__OUT" with
            // its two underscores kept.
            phraseId = phraseId.Replace("/", "");
            // A second upper-casing is needed because the percent and hash steps inserted
            // lower-case words after the first one.
            phraseId = phraseId.ToUpper(enCulture);
            // Trimming underscores strips separators left at the ends by inputs that start or end
            // with a placeholder or bracket. For example, "#1" gives "NUM_1" and "(Optional)"
            // gives "OPTIONAL".
            phraseId = phraseId.Trim("_".ToCharArray());

            // The returned ID uses the same casing and separators as the constants above, so it
            // can be passed straight to GetTranslation or GetString.
            return phraseId;
        }
    }
}
