/*
 * Defines seven one-character operator symbols as shared read-only strings; the class holds no
 * state.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.WinFormUI.Report
{
   
   internal class Operator
	{
		

		#region Public Member Variables

		/// <summary>
		/// As static readonly fields rather than const, these values are read at run time, not
		/// copied into callers when they compile.
		/// </summary>
		internal static readonly string EQUAL = "=";
		internal static readonly string CONTAIN = "*";
		internal static readonly string GREATER_THAN = ">";
		internal static readonly string LESS_THAN = "<";
		internal static readonly string NOT = "!";
		internal static readonly string AND = "&";
		internal static readonly string OR = "|";

		// ends
		#endregion

		#region Constructors & Destructor

		public Operator()
		{
		}
		// Ends	
		#endregion
	}
}
