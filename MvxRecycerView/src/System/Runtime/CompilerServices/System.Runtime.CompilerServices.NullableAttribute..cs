namespace System.Runtime.CompilerServices
{
	/// <summary>
	/// Carries the nullability information of the decorated code.
	/// </summary>
	[global::System.AttributeUsage(global::System.AttributeTargets.Class | global::System.AttributeTargets.Property | global::System.AttributeTargets.Field | global::System.AttributeTargets.Parameter | global::System.AttributeTargets.Event | global::System.AttributeTargets.GenericParameter | global::System.AttributeTargets.ReturnValue, AllowMultiple = false, Inherited = false)]
	internal sealed class NullableAttribute : global::System.Attribute
	{
		/// <summary>
		/// One byte per type position in the signature; the single-byte constructor applies one
		/// flag to the whole type.
		/// </summary>
		public readonly byte[] NullableFlags;

		/// <summary>
		/// Initializes a new <see cref="NullableAttribute"/> instance with a single flags byte on which nullability information is encoded for a given type.
		/// </summary>
		public NullableAttribute(byte a) => this.NullableFlags = new byte[] { a };

		/// <summary>
		/// Initializes a new <see cref="NullableAttribute"/> instance with an array of flags on which nullability information is encoded for a given type.
		/// </summary>
		public NullableAttribute(byte[] a) => this.NullableFlags = a;
	}
}
