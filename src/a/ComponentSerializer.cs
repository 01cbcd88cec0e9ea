/*
 * Format pattern strings that name degree, minute and second fields; "DD." is also the default
 * pattern of StoreAttribute's formatter.
 */
namespace a
{
	internal class ComponentSerializer
	{
		public const string dataInitialized = "DD.";

		public const string filterHeader = "DD MM.";

		public const string container = "DD MM SS.";

		public const string optionsHeader = "DD-MM.";

		public const string variableLength = "DD-MM-SS.";

		public const string nameEnabled = "DD°MM'SS''";
	}
}
