namespace NUnit.Framework.Constraints
{
		/// <summary>
		/// Delegates to return values to be used as the actual value in an
		/// assertions or constraints, when the ActualValueDelegate or its
		/// surrogate TestDelegate is provided as the actual value. 
		/// </summary>
		public delegate object ActualValueDelegate();
}
