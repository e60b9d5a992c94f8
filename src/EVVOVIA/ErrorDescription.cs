/*
 * Immutable pair of an error number and its description text, set in the constructor.
 */
namespace EVVOVIA
{
	public class ErrorDescription
	{
		private uint number;
		private string description;

		public ErrorDescription(uint number, string description)
		{
			this.number = number;
			this.description = description;
		}

		public uint Number
		{
			get { return number; }
		}
		public string Description
		{
			get { return description; }
		}
	}
}
