/*
 * Holds three byte-array parts together; copying the struct shares the arrays.
 */
namespace DorleTra
{
	public struct SoftVPST
	{
		public byte[] PartA;

		public byte[] PartB;

		public byte[] PartC;
	}
}
