namespace AccessPower_Example.Security
{
	#region AccessPower
	/// <summary>
	/// 访问所需要的权限
	/// </summary>
	[System.Flags]
	public enum AccessPower
	{
		/// <summary>
		/// None
		/// </summary>
		None            = 0,
		/// <summary>
		/// Each value is a distinct bit, so powers combine with | and are tested with &amp;.
		/// </summary>
		User_Add        = 1,
		User_Edit       = 2,
		User_Delete     = 4,
		User_Search     = 8,
	}
	#endregion
}
