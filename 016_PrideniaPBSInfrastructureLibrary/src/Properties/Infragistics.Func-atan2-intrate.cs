/*
 * Exposes localized text as static read-only string properties, each of which fetches one entry
 * from the class's ResourceManager for the culture held in resourceCulture. Keys follow a
 * Func_<name>_<part> pattern, where the part is Arg_N or ArgDesc_N (linked by the same index N),
 * Category, CategoryURL or Desc, and each getter passes its key literal straight to GetString. The
 * properties hold no state of their own; the only shared inputs are ResourceManager and
 * resourceCulture, which are read again on every access. A getter yields null when its key is
 * found at no level of the culture fallback chain.
 */
using System;
namespace Pridenia.PBS.Infrastructure.Library.Properties
{
	internal partial class Infragistics
	{
		/// <summary>
		/// Reads the Func_atan2_Arg_1 entry. The key literal, not the property name, decides which
		/// resource is fetched: renaming the property leaves the lookup unchanged, while editing
		/// the literal points the getter at a different entry. Being internal static, it can be
		/// read from anywhere in the assembly without an instance.
		/// </summary>
		internal static global::System.String Func_atan2_Arg_1
		{
			// There is no backing field: every read performs a fresh lookup, so if resourceCulture
			// changes between two reads, the second read returns text for the new culture.
			get
			{
				// GetString tries resourceCulture first and, if that culture lacks the key, moves
				// up through parent cultures to the neutral resources; a null resourceCulture
				// means the current thread's UI culture is used. Key matching is case-sensitive
				// unless the manager's IgnoreCase is turned on, so a key differing only in letter
				// case would be a separate entry.
				return ResourceManager.GetString("Func_atan2_Arg_1", resourceCulture);
			}
		}
		
		/// <summary>
		/// ArgDesc keys use the same zero-based index as the Arg keys of the same function, so
		/// Func_atan2_ArgDesc_1 is the counterpart of Func_atan2_Arg_1, and Func_atan2_ArgDesc_0
		/// belongs with index 0.
		/// </summary>
		internal static global::System.String Func_atan2_ArgDesc_0
		{
			get
			{
				return ResourceManager.GetString("Func_atan2_ArgDesc_0", resourceCulture);
			}
		}
		
		/// <summary>
		/// If the resource stored under this key is an object rather than a string, GetString
		/// throws InvalidOperationException instead of returning it, so the entry has to stay a
		/// string value for this getter to work.
		/// </summary>
		internal static global::System.String Func_atan2_ArgDesc_1
		{
			get
			{
				return ResourceManager.GetString("Func_atan2_ArgDesc_1", resourceCulture);
			}
		}
		
		/// <summary>
		/// Each function group here has its own Category key rather than pointing at a shared one,
		/// so if the same wording appears under several functions it must be edited under each key
		/// separately.
		/// </summary>
		internal static global::System.String Func_atan2_Category
		{
			get
			{
				return ResourceManager.GetString("Func_atan2_Category", resourceCulture);
			}
		}
		
		/// <summary>
		/// The CategoryURL text comes back exactly as stored: this getter applies no formatting,
		/// trimming or checking, so any change of shape has to be made in the resource data.
		/// </summary>
		internal static global::System.String Func_atan2_CategoryURL
		{
			get
			{
				return ResourceManager.GetString("Func_atan2_CategoryURL", resourceCulture);
			}
		}
		
		/// <summary>
		/// Desc entries are looked up like all the others; the order in which properties are
		/// declared inside a group has no effect on lookup, because each getter names its key
		/// explicitly.
		/// </summary>
		internal static global::System.String Func_atan2_Desc
		{
			get
			{
				return ResourceManager.GetString("Func_atan2_Desc", resourceCulture);
			}
		}
		
		/// <summary>
		/// atanh has one argument pair (Arg_0 with ArgDesc_0) plus Category, CategoryURL and Desc,
		/// the same five-key shape used by average, ceiling, char, code, concatenate, cos, cosh,
		/// count, datevalue, day, errortype, even, exp, floor, hour and int.
		/// </summary>
		internal static global::System.String Func_atanh_Arg_0
		{
			get
			{
				return ResourceManager.GetString("Func_atanh_Arg_0", resourceCulture);
			}
		}
		
		/// <summary>
		/// Index 0 again links the description to Func_atanh_Arg_0; keeping both keys on the same
		/// index keeps the name and its description together for any caller that reads them in
		/// pairs.
		/// </summary>
		internal static global::System.String Func_atanh_ArgDesc_0
		{
			get
			{
				return ResourceManager.GetString("Func_atanh_ArgDesc_0", resourceCulture);
			}
		}
		
		internal static global::System.String Func_atanh_Category
		{
			get
			{
				return ResourceManager.GetString("Func_atanh_Category", resourceCulture);
			}
		}
		
		internal static global::System.String Func_atanh_CategoryURL
		{
			get
			{
				return ResourceManager.GetString("Func_atanh_CategoryURL", resourceCulture);
			}
		}
		
		internal static global::System.String Func_atanh_Desc
		{
			get
			{
				return ResourceManager.GetString("Func_atanh_Desc", resourceCulture);
			}
		}
		
		/// <summary>
		/// A translation missing for this key in resourceCulture does not cause an error: GetString
		/// falls back to a parent culture and returns null only when no level holds the key.
		/// </summary>
		internal static global::System.String Func_average_Arg_0
		{
			get
			{
				return ResourceManager.GetString("Func_average_Arg_0", resourceCulture);
			}
		}
		
		internal static global::System.String Func_average_ArgDesc_0
		{
			get
			{
				return ResourceManager.GetString("Func_average_ArgDesc_0", resourceCulture);
			}
		}
		
		/// <summary>
		/// The Category key for average is looked up independently of the Category keys of other
		/// functions; the getters share nothing beyond the manager and the culture.
		/// </summary>
		internal static global::System.String Func_average_Category
		{
			get
			{
				return ResourceManager.GetString("Func_average_Category", resourceCulture);
			}
		}
		
		internal static global::System.String Func_average_CategoryURL
		{
			get
			{
				return ResourceManager.GetString("Func_average_CategoryURL", resourceCulture);
			}
		}
		
		internal static global::System.String Func_average_Desc
		{
			get
			{
				return ResourceManager.GetString("Func_average_Desc", resourceCulture);
			}
		}
		
		/// <summary>
		/// This key has no function-name segment, so it is the one entry in this section not tied
		/// to a single function group; the per-function CategoryURL keys are separate entries and
		/// are fetched without reference to it.
		/// </summary>
		internal static global::System.String Func_CategoryURL_Template
		{
			get
			{
				return ResourceManager.GetString("Func_CategoryURL_Template", resourceCulture);
			}
		}
		
		/// <summary>
		/// ceiling follows the single-argument shape: Arg_0, ArgDesc_0, Category, CategoryURL and
		/// Desc, five keys in all.
		/// </summary>
		internal static global::System.String Func_ceiling_Arg_0
		{
			get
			{
				return ResourceManager.GetString("Func_ceiling_Arg_0", resourceCulture);
			}
		}
		
		internal static global::System.String Func_ceiling_ArgDesc_0
		{
			get
			{
				return ResourceManager.GetString("Func_ceiling_ArgDesc_0", resourceCulture);
			}
		}
		
		internal static global::System.String Func_ceiling_Category
		{
			get
			{
				return ResourceManager.GetString("Func_ceiling_Category", resourceCulture);
			}
		}
		
		internal static global::System.String Func_ceiling_CategoryURL
		{
			get
			{
				return ResourceManager.GetString("Func_ceiling_CategoryURL", resourceCulture);
			}
		}
		
		internal static global::System.String Func_ceiling_Desc
		{
			get
			{
				return ResourceManager.GetString("Func_ceiling_Desc", resourceCulture);
			}
		}
		
		/// <summary>
		/// char uses the five-key single-argument shape; its argument index 0 is the only valid
		/// index for the char group here.
		/// </summary>
		internal static global::System.String Func_char_Arg_0
		{
			get
			{
				return ResourceManager.GetString("Func_char_Arg_0", resourceCulture);
			}
		}
		
		internal static global::System.String Func_char_ArgDesc_0
		{
			get
			{
				return ResourceManager.GetString("Func_char_ArgDesc_0", resourceCulture);
			}
		}
		
		internal static global::System.String Func_char_Category
		{
			get
			{
				return ResourceManager.GetString("Func_char_Category", resourceCulture);
			}
		}
		
		internal static global::System.String Func_char_CategoryURL
		{
			get
			{
				return ResourceManager.GetString("Func_char_CategoryURL", resourceCulture);
			}
		}
		
		internal static global::System.String Func_char_Desc
		{
			get
			{
				return ResourceManager.GetString("Func_char_Desc", resourceCulture);
			}
		}
		
		/// <summary>
		/// code group, single argument: one Arg/ArgDesc pair at index 0 and the three
		/// function-level keys.
		/// </summary>
		internal static global::System.String Func_code_Arg_0
		{
			get
			{
				return ResourceManager.GetString("Func_code_Arg_0", resourceCulture);
			}
		}
		
		internal static global::System.String Func_code_ArgDesc_0
		{
			get
			{
				return ResourceManager.GetString("Func_code_ArgDesc_0", resourceCulture);
			}
		}
		
		internal static global::System.String Func_code_Category
		{
			get
			{
				return ResourceManager.GetString("Func_code_Category", resourceCulture);
			}
		}
		
		internal static global::System.String Func_code_CategoryURL
		{
			get
			{
				return ResourceManager.GetString("Func_code_CategoryURL", resourceCulture);
			}
		}
		
		internal static global::System.String Func_code_Desc
		{
			get
			{
				return ResourceManager.GetString("Func_code_Desc", resourceCulture);
			}
		}
		
		/// <summary>
		/// concatenate also has just Arg_0 and ArgDesc_0 listed; one indexed pair is all this group
		/// provides, whatever number of values the function itself may take.
		/// </summary>
		internal static global::System.String Func_concatenate_Arg_0
		{
			get
			{
				return ResourceManager.GetString("Func_concatenate_Arg_0", resourceCulture);
			}
		}
		
		internal static global::System.String Func_concatenate_ArgDesc_0
		{
			get
			{
				return ResourceManager.GetString("Func_concatenate_ArgDesc_0", resourceCulture);
			}
		}
		
		internal static global::System.String Func_concatenate_Category
		{
			get
			{
				return ResourceManager.GetString("Func_concatenate_Category", resourceCulture);
			}
		}
		
		internal static global::System.String Func_concatenate_CategoryURL
		{
			get
			{
				return ResourceManager.GetString("Func_concatenate_CategoryURL", resourceCulture);
			}
		}
		
		internal static global::System.String Func_concatenate_Desc
		{
			get
			{
				return ResourceManager.GetString("Func_concatenate_Desc", resourceCulture);
			}
		}
		
		/// <summary>
		/// cos group, five keys, single argument at index 0.
		/// </summary>
		internal static global::System.String Func_cos_Arg_0
		{
			get
			{
				return ResourceManager.GetString("Func_cos_Arg_0", resourceCulture);
			}
		}
		
		internal static global::System.String Func_cos_ArgDesc_0
		{
			get
			{
				return ResourceManager.GetString("Func_cos_ArgDesc_0", resourceCulture);
			}
		}
		
		internal static global::System.String Func_cos_Category
		{
			get
			{
				return ResourceManager.GetString("Func_cos_Category", resourceCulture);
			}
		}
		
		internal static global::System.String Func_cos_CategoryURL
		{
			get
			{
				return ResourceManager.GetString("Func_cos_CategoryURL", resourceCulture);
			}
		}
		
		internal static global::System.String Func_cos_Desc
		{
			get
			{
				return ResourceManager.GetString("Func_cos_Desc", resourceCulture);
			}
		}
		
		/// <summary>
		/// cosh group, five keys; the lookup path is the same as for cos and differs only by the
		/// key literal.
		/// </summary>
		internal static global::System.String Func_cosh_Arg_0
		{
			get
			{
				return ResourceManager.GetString("Func_cosh_Arg_0", resourceCulture);
			}
		}
		
		internal static global::System.String Func_cosh_ArgDesc_0
		{
			get
			{
				return ResourceManager.GetString("Func_cosh_ArgDesc_0", resourceCulture);
			}
		}
		
		internal static global::System.String Func_cosh_Category
		{
			get
			{
				return ResourceManager.GetString("Func_cosh_Category", resourceCulture);
			}
		}
		
		internal static global::System.String Func_cosh_CategoryURL
		{
			get
			{
				return ResourceManager.GetString("Func_cosh_CategoryURL", resourceCulture);
			}
		}
		
		internal static global::System.String Func_cosh_Desc
		{
			get
			{
				return ResourceManager.GetString("Func_cosh_Desc", resourceCulture);
			}
		}
		
		/// <summary>
		/// count group, single argument pair at index 0 plus Category, CategoryURL and Desc.
		/// </summary>
		internal static global::System.String Func_count_Arg_0
		{
			get
			{
				return ResourceManager.GetString("Func_count_Arg_0", resourceCulture);
			}
		}
		
		internal static global::System.String Func_count_ArgDesc_0
		{
			get
			{
				return ResourceManager.GetString("Func_count_ArgDesc_0", resourceCulture);
			}
		}
		
		internal static global::System.String Func_count_Category
		{
			get
			{
				return ResourceManager.GetString("Func_count_Category", resourceCulture);
			}
		}
		
		internal static global::System.String Func_count_CategoryURL
		{
			get
			{
				return ResourceManager.GetString("Func_count_CategoryURL", resourceCulture);
			}
		}
		
		internal static global::System.String Func_count_Desc
		{
			get
			{
				return ResourceManager.GetString("Func_count_Desc", resourceCulture);
			}
		}
		
		/// <summary>
		/// date is the first three-argument group: Arg_0 to Arg_2 and ArgDesc_0 to ArgDesc_2, plus
		/// Category, CategoryURL and Desc, nine keys in all. The same nine-key shape is used by
		/// dateadd, datediff, days360, find, fixed and if.
		/// </summary>
		internal static global::System.String Func_date_Arg_0
		{
			get
			{
				return ResourceManager.GetString("Func_date_Arg_0", resourceCulture);
			}
		}
		
		internal static global::System.String Func_date_Arg_1
		{
			get
			{
				return ResourceManager.GetString("Func_date_Arg_1", resourceCulture);
			}
		}
		
		/// <summary>
		/// Arg_2 is the highest argument index for date; index 3 would name a key that no property
		/// here exposes.
		/// </summary>
		internal static global::System.String Func_date_Arg_2
		{
			get
			{
				return ResourceManager.GetString("Func_date_Arg_2", resourceCulture);
			}
		}
		
		/// <summary>
		/// ArgDesc_0 to ArgDesc_2 for date line up one-to-one with Arg_0 to Arg_2 by index.
		/// </summary>
		internal static global::System.String Func_date_ArgDesc_0
		{
			get
			{
				return ResourceManager.GetString("Func_date_ArgDesc_0", resourceCulture);
			}
		}
		
		internal static global::System.String Func_date_ArgDesc_1
		{
			get
			{
				return ResourceManager.GetString("Func_date_ArgDesc_1", resourceCulture);
			}
		}
		
		internal static global::System.String Func_date_ArgDesc_2
		{
			get
			{
				return ResourceManager.GetString("Func_date_ArgDesc_2", resourceCulture);
			}
		}
		
		internal static global::System.String Func_date_Category
		{
			get
			{
				return ResourceManager.GetString("Func_date_Category", resourceCulture);
			}
		}
		
		internal static global::System.String Func_date_CategoryURL
		{
			get
			{
				return ResourceManager.GetString("Func_date_CategoryURL", resourceCulture);
			}
		}
		
		internal static global::System.String Func_date_Desc
		{
			get
			{
				return ResourceManager.GetString("Func_date_Desc", resourceCulture);
			}
		}
		
		/// <summary>
		/// dateadd group, three arguments: indices 0, 1 and 2 for both the Arg and ArgDesc series.
		/// </summary>
		internal static global::System.String Func_dateadd_Arg_0
		{
			get
			{
				return ResourceManager.GetString("Func_dateadd_Arg_0", resourceCulture);
			}
		}
		
		internal static global::System.String Func_dateadd_Arg_1
		{
			get
			{
				return ResourceManager.GetString("Func_dateadd_Arg_1", resourceCulture);
			}
		}
		
		internal static global::System.String Func_dateadd_Arg_2
		{
			get
			{
				return ResourceManager.GetString("Func_dateadd_Arg_2", resourceCulture);
			}
		}
		
		/// <summary>
		/// The ArgDesc series for dateadd starts again at 0 rather than continuing after Arg_2,
		/// because each series is indexed on its own.
		/// </summary>
		internal static global::System.String Func_dateadd_ArgDesc_0
		{
			get
			{
				return ResourceManager.GetString("Func_dateadd_ArgDesc_0", resourceCulture);
			}
		}
		
		internal static global::System.String Func_dateadd_ArgDesc_1
		{
			get
			{
				return ResourceManager.GetString("Func_dateadd_ArgDesc_1", resourceCulture);
			}
		}
		
		internal static global::System.String Func_dateadd_ArgDesc_2
		{
			get
			{
				return ResourceManager.GetString("Func_dateadd_ArgDesc_2", resourceCulture);
			}
		}
		
		internal static global::System.String Func_dateadd_Category
		{
			get
			{
				return ResourceManager.GetString("Func_dateadd_Category", resourceCulture);
			}
		}
		
		internal static global::System.String Func_dateadd_CategoryURL
		{
			get
			{
				return ResourceManager.GetString("Func_dateadd_CategoryURL", resourceCulture);
			}
		}
		
		internal static global::System.String Func_dateadd_Desc
		{
			get
			{
				return ResourceManager.GetString("Func_dateadd_Desc", resourceCulture);
			}
		}
		
		/// <summary>
		/// datediff group, three indexed argument pairs and the three function-level keys.
		/// </summary>
		internal static global::System.String Func_datediff_Arg_0
		{
			get
			{
				return ResourceManager.GetString("Func_datediff_Arg_0", resourceCulture);
			}
		}
		
		internal static global::System.String Func_datediff_Arg_1
		{
			get
			{
				return ResourceManager.GetString("Func_datediff_Arg_1", resourceCulture);
			}
		}
		
		internal static global::System.String Func_datediff_Arg_2
		{
			get
			{
				return ResourceManager.GetString("Func_datediff_Arg_2", resourceCulture);
			}
		}
		
		internal static global::System.String Func_datediff_ArgDesc_0
		{
			get
			{
				return ResourceManager.GetString("Func_datediff_ArgDesc_0", resourceCulture);
			}
		}
		
		internal static global::System.String Func_datediff_ArgDesc_1
		{
			get
			{
				return ResourceManager.GetString("Func_datediff_ArgDesc_1", resourceCulture);
			}
		}
		
		internal static global::System.String Func_datediff_ArgDesc_2
		{
			get
			{
				return ResourceManager.GetString("Func_datediff_ArgDesc_2", resourceCulture);
			}
		}
		
		internal static global::System.String Func_datediff_Category
		{
			get
			{
				return ResourceManager.GetString("Func_datediff_Category", resourceCulture);
			}
		}
		
		internal static global::System.String Func_datediff_CategoryURL
		{
			get
			{
				return ResourceManager.GetString("Func_datediff_CategoryURL", resourceCulture);
			}
		}
		
		internal static global::System.String Func_datediff_Desc
		{
			get
			{
				return ResourceManager.GetString("Func_datediff_Desc", resourceCulture);
			}
		}
		
		/// <summary>
		/// datevalue returns to the single-argument shape, Arg_0 and ArgDesc_0 only.
		/// </summary>
		internal static global::System.String Func_datevalue_Arg_0
		{
			get
			{
				return ResourceManager.GetString("Func_datevalue_Arg_0", resourceCulture);
			}
		}
		
		internal static global::System.String Func_datevalue_ArgDesc_0
		{
			get
			{
				return ResourceManager.GetString("Func_datevalue_ArgDesc_0", resourceCulture);
			}
		}
		
		internal static global::System.String Func_datevalue_Category
		{
			get
			{
				return ResourceManager.GetString("Func_datevalue_Category", resourceCulture);
			}
		}
		
		internal static global::System.String Func_datevalue_CategoryURL
		{
			get
			{
				return ResourceManager.GetString("Func_datevalue_CategoryURL", resourceCulture);
			}
		}
		
		internal static global::System.String Func_datevalue_Desc
		{
			get
			{
				return ResourceManager.GetString("Func_datevalue_Desc", resourceCulture);
			}
		}
		
		/// <summary>
		/// day group, five keys, one argument at index 0.
		/// </summary>
		internal static global::System.String Func_day_Arg_0
		{
			get
			{
				return ResourceManager.GetString("Func_day_Arg_0", resourceCulture);
			}
		}
		
		internal static global::System.String Func_day_ArgDesc_0
		{
			get
			{
				return ResourceManager.GetString("Func_day_ArgDesc_0", resourceCulture);
			}
		}
		
		internal static global::System.String Func_day_Category
		{
			get
			{
				return ResourceManager.GetString("Func_day_Category", resourceCulture);
			}
		}
		
		internal static global::System.String Func_day_CategoryURL
		{
			get
			{
				return ResourceManager.GetString("Func_day_CategoryURL", resourceCulture);
			}
		}
		
		internal static global::System.String Func_day_Desc
		{
			get
			{
				return ResourceManager.GetString("Func_day_Desc", resourceCulture);
			}
		}
		
		/// <summary>
		/// days360 group, three arguments at indices 0 to 2. The digits in the function name are
		/// part of the key literal and must match the resource entry exactly.
		/// </summary>
		internal static global::System.String Func_days360_Arg_0
		{
			get
			{
				return ResourceManager.GetString("Func_days360_Arg_0", resourceCulture);
			}
		}
		
		internal static global::System.String Func_days360_Arg_1
		{
			get
			{
				return ResourceManager.GetString("Func_days360_Arg_1", resourceCulture);
			}
		}
		
		internal static global::System.String Func_days360_Arg_2
		{
			get
			{
				return ResourceManager.GetString("Func_days360_Arg_2", resourceCulture);
			}
		}
		
		internal static global::System.String Func_days360_ArgDesc_0
		{
			get
			{
				return ResourceManager.GetString("Func_days360_ArgDesc_0", resourceCulture);
			}
		}
		
		internal static global::System.String Func_days360_ArgDesc_1
		{
			get
			{
				return ResourceManager.GetString("Func_days360_ArgDesc_1", resourceCulture);
			}
		}
		
		internal static global::System.String Func_days360_ArgDesc_2
		{
			get
			{
				return ResourceManager.GetString("Func_days360_ArgDesc_2", resourceCulture);
			}
		}
		
		internal static global::System.String Func_days360_Category
		{
			get
			{
				return ResourceManager.GetString("Func_days360_Category", resourceCulture);
			}
		}
		
		internal static global::System.String Func_days360_CategoryURL
		{
			get
			{
				return ResourceManager.GetString("Func_days360_CategoryURL", resourceCulture);
			}
		}
		
		internal static global::System.String Func_days360_Desc
		{
			get
			{
				return ResourceManager.GetString("Func_days360_Desc", resourceCulture);
			}
		}
		
		/// <summary>
		/// db is a five-argument group: Arg_0 to Arg_4 and ArgDesc_0 to ArgDesc_4, plus Category,
		/// CategoryURL and Desc, thirteen keys in all. ddb, fv and intrate use the same run of five
		/// argument indices.
		/// </summary>
		internal static global::System.String Func_db_Arg_0
		{
			get
			{
				return ResourceManager.GetString("Func_db_Arg_0", resourceCulture);
			}
		}
		
		internal static global::System.String Func_db_Arg_1
		{
			get
			{
				return ResourceManager.GetString("Func_db_Arg_1", resourceCulture);
			}
		}
		
		internal static global::System.String Func_db_Arg_2
		{
			get
			{
				return ResourceManager.GetString("Func_db_Arg_2", resourceCulture);
			}
		}
		
		internal static global::System.String Func_db_Arg_3
		{
			get
			{
				return ResourceManager.GetString("Func_db_Arg_3", resourceCulture);
			}
		}
		
		/// <summary>
		/// Arg_4 is the last argument index for db; with five Arg keys the valid indices are 0
		/// through 4.
		/// </summary>
		internal static global::System.String Func_db_Arg_4
		{
			get
			{
				return ResourceManager.GetString("Func_db_Arg_4", resourceCulture);
			}
		}
		
		/// <summary>
		/// The db descriptions run from ArgDesc_0 to ArgDesc_4, one for each Arg index above.
		/// </summary>
		internal static global::System.String Func_db_ArgDesc_0
		{
			get
			{
				return ResourceManager.GetString("Func_db_ArgDesc_0", resourceCulture);
			}
		}
		
		internal static global::System.String Func_db_ArgDesc_1
		{
			get
			{
				return ResourceManager.GetString("Func_db_ArgDesc_1", resourceCulture);
			}
		}
		
		internal static global::System.String Func_db_ArgDesc_2
		{
			get
			{
				return ResourceManager.GetString("Func_db_ArgDesc_2", resourceCulture);
			}
		}
		
		internal static global::System.String Func_db_ArgDesc_3
		{
			get
			{
				return ResourceManager.GetString("Func_db_ArgDesc_3", resourceCulture);
			}
		}
		
		internal static global::System.String Func_db_ArgDesc_4
		{
			get
			{
				return ResourceManager.GetString("Func_db_ArgDesc_4", resourceCulture);
			}
		}
		
		internal static global::System.String Func_db_Category
		{
			get
			{
				return ResourceManager.GetString("Func_db_Category", resourceCulture);
			}
		}
		
		internal static global::System.String Func_db_CategoryURL
		{
			get
			{
				return ResourceManager.GetString("Func_db_CategoryURL", resourceCulture);
			}
		}
		
		internal static global::System.String Func_db_Desc
		{
			get
			{
				return ResourceManager.GetString("Func_db_Desc", resourceCulture);
			}
		}
		
		/// <summary>
		/// dbnull has no Arg or ArgDesc keys at all, only Category, CategoryURL and Desc, so a
		/// lookup by argument index has no entry for this group; false has the same three-key
		/// shape.
		/// </summary>
		internal static global::System.String Func_dbnull_Category
		{
			get
			{
				return ResourceManager.GetString("Func_dbnull_Category", resourceCulture);
			}
		}
		
		internal static global::System.String Func_dbnull_CategoryURL
		{
			get
			{
				return ResourceManager.GetString("Func_dbnull_CategoryURL", resourceCulture);
			}
		}
		
		internal static global::System.String Func_dbnull_Desc
		{
			get
			{
				return ResourceManager.GetString("Func_dbnull_Desc", resourceCulture);
			}
		}
		
		/// <summary>
		/// ddb group, five arguments at indices 0 to 4 and thirteen keys in total, mirroring db
		/// apart from the name segment.
		/// </summary>
		internal static global::System.String Func_ddb_Arg_0
		{
			get
			{
				return ResourceManager.GetString("Func_ddb_Arg_0", resourceCulture);
			}
		}
		
		internal static global::System.String Func_ddb_Arg_1
		{
			get
			{
				return ResourceManager.GetString("Func_ddb_Arg_1", resourceCulture);
			}
		}
		
		internal static global::System.String Func_ddb_Arg_2
		{
			get
			{
				return ResourceManager.GetString("Func_ddb_Arg_2", resourceCulture);
			}
		}
		
		internal static global::System.String Func_ddb_Arg_3
		{
			get
			{
				return ResourceManager.GetString("Func_ddb_Arg_3", resourceCulture);
			}
		}
		
		internal static global::System.String Func_ddb_Arg_4
		{
			get
			{
				return ResourceManager.GetString("Func_ddb_Arg_4", resourceCulture);
			}
		}
		
		/// <summary>
		/// ArgDesc_0 to ArgDesc_4 for ddb pair with Arg_0 to Arg_4 by index.
		/// </summary>
		internal static global::System.String Func_ddb_ArgDesc_0
		{
			get
			{
				return ResourceManager.GetString("Func_ddb_ArgDesc_0", resourceCulture);
			}
		}
		
		internal static global::System.String Func_ddb_ArgDesc_1
		{
			get
			{
				return ResourceManager.GetString("Func_ddb_ArgDesc_1", resourceCulture);
			}
		}
		
		internal static global::System.String Func_ddb_ArgDesc_2
		{
			get
			{
				return ResourceManager.GetString("Func_ddb_ArgDesc_2", resourceCulture);
			}
		}
		
		internal static global::System.String Func_ddb_ArgDesc_3
		{
			get
			{
				return ResourceManager.GetString("Func_ddb_ArgDesc_3", resourceCulture);
			}
		}
		
		internal static global::System.String Func_ddb_ArgDesc_4
		{
			get
			{
				return ResourceManager.GetString("Func_ddb_ArgDesc_4", resourceCulture);
			}
		}
		
		internal static global::System.String Func_ddb_Category
		{
			get
			{
				return ResourceManager.GetString("Func_ddb_Category", resourceCulture);
			}
		}
		
		internal static global::System.String Func_ddb_CategoryURL
		{
			get
			{
				return ResourceManager.GetString("Func_ddb_CategoryURL", resourceCulture);
			}
		}
		
		internal static global::System.String Func_ddb_Desc
		{
			get
			{
				return ResourceManager.GetString("Func_ddb_Desc", resourceCulture);
			}
		}
		
		/// <summary>
		/// errortype group, single argument at index 0 plus the three function-level keys.
		/// </summary>
		internal static global::System.String Func_errortype_Arg_0
		{
			get
			{
				return ResourceManager.GetString("Func_errortype_Arg_0", resourceCulture);
			}
		}
		
		internal static global::System.String Func_errortype_ArgDesc_0
		{
			get
			{
				return ResourceManager.GetString("Func_errortype_ArgDesc_0", resourceCulture);
			}
		}
		
		internal static global::System.String Func_errortype_Category
		{
			get
			{
				return ResourceManager.GetString("Func_errortype_Category", resourceCulture);
			}
		}
		
		internal static global::System.String Func_errortype_CategoryURL
		{
			get
			{
				return ResourceManager.GetString("Func_errortype_CategoryURL", resourceCulture);
			}
		}
		
		internal static global::System.String Func_errortype_Desc
		{
			get
			{
				return ResourceManager.GetString("Func_errortype_Desc", resourceCulture);
			}
		}
		
		/// <summary>
		/// even group, five keys with one argument pair.
		/// </summary>
		internal static global::System.String Func_even_Arg_0
		{
			get
			{
				return ResourceManager.GetString("Func_even_Arg_0", resourceCulture);
			}
		}
		
		internal static global::System.String Func_even_ArgDesc_0
		{
			get
			{
				return ResourceManager.GetString("Func_even_ArgDesc_0", resourceCulture);
			}
		}
		
		internal static global::System.String Func_even_Category
		{
			get
			{
				return ResourceManager.GetString("Func_even_Category", resourceCulture);
			}
		}
		
		internal static global::System.String Func_even_CategoryURL
		{
			get
			{
				return ResourceManager.GetString("Func_even_CategoryURL", resourceCulture);
			}
		}
		
		internal static global::System.String Func_even_Desc
		{
			get
			{
				return ResourceManager.GetString("Func_even_Desc", resourceCulture);
			}
		}
		
		/// <summary>
		/// exp group, five keys with one argument pair.
		/// </summary>
		internal static global::System.String Func_exp_Arg_0
		{
			get
			{
				return ResourceManager.GetString("Func_exp_Arg_0", resourceCulture);
			}
		}
		
		internal static global::System.String Func_exp_ArgDesc_0
		{
			get
			{
				return ResourceManager.GetString("Func_exp_ArgDesc_0", resourceCulture);
			}
		}
		
		internal static global::System.String Func_exp_Category
		{
			get
			{
				return ResourceManager.GetString("Func_exp_Category", resourceCulture);
			}
		}
		
		internal static global::System.String Func_exp_CategoryURL
		{
			get
			{
				return ResourceManager.GetString("Func_exp_CategoryURL", resourceCulture);
			}
		}
		
		internal static global::System.String Func_exp_Desc
		{
			get
			{
				return ResourceManager.GetString("Func_exp_Desc", resourceCulture);
			}
		}
		
		/// <summary>
		/// false has only Category, CategoryURL and Desc, like dbnull, so no Arg or ArgDesc key
		/// exists for it here.
		/// </summary>
		internal static global::System.String Func_false_Category
		{
			get
			{
				return ResourceManager.GetString("Func_false_Category", resourceCulture);
			}
		}
		
		internal static global::System.String Func_false_CategoryURL
		{
			get
			{
				return ResourceManager.GetString("Func_false_CategoryURL", resourceCulture);
			}
		}
		
		internal static global::System.String Func_false_Desc
		{
			get
			{
				return ResourceManager.GetString("Func_false_Desc", resourceCulture);
			}
		}
		
		/// <summary>
		/// find group, three arguments at indices 0 to 2 and nine keys in total.
		/// </summary>
		internal static global::System.String Func_find_Arg_0
		{
			get
			{
				return ResourceManager.GetString("Func_find_Arg_0", resourceCulture);
			}
		}
		
		internal static global::System.String Func_find_Arg_1
		{
			get
			{
				return ResourceManager.GetString("Func_find_Arg_1", resourceCulture);
			}
		}
		
		internal static global::System.String Func_find_Arg_2
		{
			get
			{
				return ResourceManager.GetString("Func_find_Arg_2", resourceCulture);
			}
		}
		
		internal static global::System.String Func_find_ArgDesc_0
		{
			get
			{
				return ResourceManager.GetString("Func_find_ArgDesc_0", resourceCulture);
			}
		}
		
		internal static global::System.String Func_find_ArgDesc_1
		{
			get
			{
				return ResourceManager.GetString("Func_find_ArgDesc_1", resourceCulture);
			}
		}
		
		internal static global::System.String Func_find_ArgDesc_2
		{
			get
			{
				return ResourceManager.GetString("Func_find_ArgDesc_2", resourceCulture);
			}
		}
		
		internal static global::System.String Func_find_Category
		{
			get
			{
				return ResourceManager.GetString("Func_find_Category", resourceCulture);
			}
		}
		
		internal static global::System.String Func_find_CategoryURL
		{
			get
			{
				return ResourceManager.GetString("Func_find_CategoryURL", resourceCulture);
			}
		}
		
		internal static global::System.String Func_find_Desc
		{
			get
			{
				return ResourceManager.GetString("Func_find_Desc", resourceCulture);
			}
		}
		
		/// <summary>
		/// fixed group, three argument pairs at indices 0 to 2.
		/// </summary>
		internal static global::System.String Func_fixed_Arg_0
		{
			get
			{
				return ResourceManager.GetString("Func_fixed_Arg_0", resourceCulture);
			}
		}
		
		internal static global::System.String Func_fixed_Arg_1
		{
			get
			{
				return ResourceManager.GetString("Func_fixed_Arg_1", resourceCulture);
			}
		}
		
		internal static global::System.String Func_fixed_Arg_2
		{
			get
			{
				return ResourceManager.GetString("Func_fixed_Arg_2", resourceCulture);
			}
		}
		
		internal static global::System.String Func_fixed_ArgDesc_0
		{
			get
			{
				return ResourceManager.GetString("Func_fixed_ArgDesc_0", resourceCulture);
			}
		}
		
		internal static global::System.String Func_fixed_ArgDesc_1
		{
			get
			{
				return ResourceManager.GetString("Func_fixed_ArgDesc_1", resourceCulture);
			}
		}
		
		internal static global::System.String Func_fixed_ArgDesc_2
		{
			get
			{
				return ResourceManager.GetString("Func_fixed_ArgDesc_2", resourceCulture);
			}
		}
		
		internal static global::System.String Func_fixed_Category
		{
			get
			{
				return ResourceManager.GetString("Func_fixed_Category", resourceCulture);
			}
		}
		
		internal static global::System.String Func_fixed_CategoryURL
		{
			get
			{
				return ResourceManager.GetString("Func_fixed_CategoryURL", resourceCulture);
			}
		}
		
		internal static global::System.String Func_fixed_Desc
		{
			get
			{
				return ResourceManager.GetString("Func_fixed_Desc", resourceCulture);
			}
		}
		
		/// <summary>
		/// floor group, single argument pair at index 0.
		/// </summary>
		internal static global::System.String Func_floor_Arg_0
		{
			get
			{
				return ResourceManager.GetString("Func_floor_Arg_0", resourceCulture);
			}
		}
		
		internal static global::System.String Func_floor_ArgDesc_0
		{
			get
			{
				return ResourceManager.GetString("Func_floor_ArgDesc_0", resourceCulture);
			}
		}
		
		internal static global::System.String Func_floor_Category
		{
			get
			{
				return ResourceManager.GetString("Func_floor_Category", resourceCulture);
			}
		}
		
		internal static global::System.String Func_floor_CategoryURL
		{
			get
			{
				return ResourceManager.GetString("Func_floor_CategoryURL", resourceCulture);
			}
		}
		
		internal static global::System.String Func_floor_Desc
		{
			get
			{
				return ResourceManager.GetString("Func_floor_Desc", resourceCulture);
			}
		}
		
		/// <summary>
		/// fv group, five arguments at indices 0 to 4, thirteen keys in total.
		/// </summary>
		internal static global::System.String Func_fv_Arg_0
		{
			get
			{
				return ResourceManager.GetString("Func_fv_Arg_0", resourceCulture);
			}
		}
		
		internal static global::System.String Func_fv_Arg_1
		{
			get
			{
				return ResourceManager.GetString("Func_fv_Arg_1", resourceCulture);
			}
		}
		
		internal static global::System.String Func_fv_Arg_2
		{
			get
			{
				return ResourceManager.GetString("Func_fv_Arg_2", resourceCulture);
			}
		}
		
		internal static global::System.String Func_fv_Arg_3
		{
			get
			{
				return ResourceManager.GetString("Func_fv_Arg_3", resourceCulture);
			}
		}
		
		/// <summary>
		/// Arg_4 is the highest argument index for fv.
		/// </summary>
		internal static global::System.String Func_fv_Arg_4
		{
			get
			{
				return ResourceManager.GetString("Func_fv_Arg_4", resourceCulture);
			}
		}
		
		/// <summary>
		/// fv descriptions run ArgDesc_0 to ArgDesc_4, matching the argument indices one-to-one.
		/// </summary>
		internal static global::System.String Func_fv_ArgDesc_0
		{
			get
			{
				return ResourceManager.GetString("Func_fv_ArgDesc_0", resourceCulture);
			}
		}
		
		internal static global::System.String Func_fv_ArgDesc_1
		{
			get
			{
				return ResourceManager.GetString("Func_fv_ArgDesc_1", resourceCulture);
			}
		}
		
		internal static global::System.String Func_fv_ArgDesc_2
		{
			get
			{
				return ResourceManager.GetString("Func_fv_ArgDesc_2", resourceCulture);
			}
		}
		
		internal static global::System.String Func_fv_ArgDesc_3
		{
			get
			{
				return ResourceManager.GetString("Func_fv_ArgDesc_3", resourceCulture);
			}
		}
		
		internal static global::System.String Func_fv_ArgDesc_4
		{
			get
			{
				return ResourceManager.GetString("Func_fv_ArgDesc_4", resourceCulture);
			}
		}
		
		internal static global::System.String Func_fv_Category
		{
			get
			{
				return ResourceManager.GetString("Func_fv_Category", resourceCulture);
			}
		}
		
		internal static global::System.String Func_fv_CategoryURL
		{
			get
			{
				return ResourceManager.GetString("Func_fv_CategoryURL", resourceCulture);
			}
		}
		
		internal static global::System.String Func_fv_Desc
		{
			get
			{
				return ResourceManager.GetString("Func_fv_Desc", resourceCulture);
			}
		}
		
		/// <summary>
		/// hour group, single argument pair plus Category, CategoryURL and Desc.
		/// </summary>
		internal static global::System.String Func_hour_Arg_0
		{
			get
			{
				return ResourceManager.GetString("Func_hour_Arg_0", resourceCulture);
			}
		}
		
		internal static global::System.String Func_hour_ArgDesc_0
		{
			get
			{
				return ResourceManager.GetString("Func_hour_ArgDesc_0", resourceCulture);
			}
		}
		
		internal static global::System.String Func_hour_Category
		{
			get
			{
				return ResourceManager.GetString("Func_hour_Category", resourceCulture);
			}
		}
		
		internal static global::System.String Func_hour_CategoryURL
		{
			get
			{
				return ResourceManager.GetString("Func_hour_CategoryURL", resourceCulture);
			}
		}
		
		internal static global::System.String Func_hour_Desc
		{
			get
			{
				return ResourceManager.GetString("Func_hour_Desc", resourceCulture);
			}
		}
		
		/// <summary>
		/// if group, three arguments at indices 0 to 2. The name segment is the lowercase word if
		/// inside the key string; as a string literal it does not clash with the C# keyword.
		/// </summary>
		internal static global::System.String Func_if_Arg_0
		{
			get
			{
				return ResourceManager.GetString("Func_if_Arg_0", resourceCulture);
			}
		}
		
		internal static global::System.String Func_if_Arg_1
		{
			get
			{
				return ResourceManager.GetString("Func_if_Arg_1", resourceCulture);
			}
		}
		
		internal static global::System.String Func_if_Arg_2
		{
			get
			{
				return ResourceManager.GetString("Func_if_Arg_2", resourceCulture);
			}
		}
		
		internal static global::System.String Func_if_ArgDesc_0
		{
			get
			{
				return ResourceManager.GetString("Func_if_ArgDesc_0", resourceCulture);
			}
		}
		
		internal static global::System.String Func_if_ArgDesc_1
		{
			get
			{
				return ResourceManager.GetString("Func_if_ArgDesc_1", resourceCulture);
			}
		}
		
		internal static global::System.String Func_if_ArgDesc_2
		{
			get
			{
				return ResourceManager.GetString("Func_if_ArgDesc_2", resourceCulture);
			}
		}
		
		internal static global::System.String Func_if_Category
		{
			get
			{
				return ResourceManager.GetString("Func_if_Category", resourceCulture);
			}
		}
		
		internal static global::System.String Func_if_CategoryURL
		{
			get
			{
				return ResourceManager.GetString("Func_if_CategoryURL", resourceCulture);
			}
		}
		
		internal static global::System.String Func_if_Desc
		{
			get
			{
				return ResourceManager.GetString("Func_if_Desc", resourceCulture);
			}
		}
		
		/// <summary>
		/// int group, single argument at index 0; as with if, the C# keyword in the name is
		/// harmless because it appears only inside identifiers and string literals.
		/// </summary>
		internal static global::System.String Func_int_Arg_0
		{
			get
			{
				return ResourceManager.GetString("Func_int_Arg_0", resourceCulture);
			}
		}
		
		internal static global::System.String Func_int_ArgDesc_0
		{
			get
			{
				return ResourceManager.GetString("Func_int_ArgDesc_0", resourceCulture);
			}
		}
		
		internal static global::System.String Func_int_Category
		{
			get
			{
				return ResourceManager.GetString("Func_int_Category", resourceCulture);
			}
		}
		
		internal static global::System.String Func_int_CategoryURL
		{
			get
			{
				return ResourceManager.GetString("Func_int_CategoryURL", resourceCulture);
			}
		}
		
		internal static global::System.String Func_int_Desc
		{
			get
			{
				return ResourceManager.GetString("Func_int_Desc", resourceCulture);
			}
		}
		
		/// <summary>
		/// intrate lists Arg_0 to Arg_4 and ArgDesc_0 to ArgDesc_4 here, ten indexed keys for five
		/// arguments.
		/// </summary>
		internal static global::System.String Func_intrate_Arg_0
		{
			get
			{
				return ResourceManager.GetString("Func_intrate_Arg_0", resourceCulture);
			}
		}
		
		internal static global::System.String Func_intrate_Arg_1
		{
			get
			{
				return ResourceManager.GetString("Func_intrate_Arg_1", resourceCulture);
			}
		}
		
		internal static global::System.String Func_intrate_Arg_2
		{
			get
			{
				return ResourceManager.GetString("Func_intrate_Arg_2", resourceCulture);
			}
		}
		
		internal static global::System.String Func_intrate_Arg_3
		{
			get
			{
				return ResourceManager.GetString("Func_intrate_Arg_3", resourceCulture);
			}
		}
		
		/// <summary>
		/// Arg_4 is the last argument index listed for intrate.
		/// </summary>
		internal static global::System.String Func_intrate_Arg_4
		{
			get
			{
				return ResourceManager.GetString("Func_intrate_Arg_4", resourceCulture);
			}
		}
		
		/// <summary>
		/// ArgDesc_0 to ArgDesc_4 for intrate line up by index with Arg_0 to Arg_4.
		/// </summary>
		internal static global::System.String Func_intrate_ArgDesc_0
		{
			get
			{
				return ResourceManager.GetString("Func_intrate_ArgDesc_0", resourceCulture);
			}
		}
		
		internal static global::System.String Func_intrate_ArgDesc_1
		{
			get
			{
				return ResourceManager.GetString("Func_intrate_ArgDesc_1", resourceCulture);
			}
		}
		
		internal static global::System.String Func_intrate_ArgDesc_2
		{
			get
			{
				return ResourceManager.GetString("Func_intrate_ArgDesc_2", resourceCulture);
			}
		}
		
		internal static global::System.String Func_intrate_ArgDesc_3
		{
			get
			{
				return ResourceManager.GetString("Func_intrate_ArgDesc_3", resourceCulture);
			}
		}
		
		/// <summary>
		/// The last getter follows the same single-call pattern as all the others: it forwards its
		/// key and resourceCulture to GetString and returns the result, which is null if no culture
		/// level holds the key.
		/// </summary>
		internal static global::System.String Func_intrate_ArgDesc_4
		{
			get
			{
				return ResourceManager.GetString("Func_intrate_ArgDesc_4", resourceCulture);
			}
		}
	}
}
#pragma warning restore 1591
