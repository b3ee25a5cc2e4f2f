namespace netfunc
{
	/// <summary>
	/// One selectable field: its name and type code as findparcels and sqlwheredlg hand them on.
	/// </summary>
	public struct Tfield
	{
		public string fd_name;
		public int fd_type;
	}

	/// <summary>
	/// One condition of a WHERE clause: wc_and joins it with AND (else OR), wc_clause is the
	/// operator number 1..10 of Tsqlwheredlg, wc_wert1/wc_wert2 the compared values.
	/// </summary>
	public struct Twhereclause
	{
		public bool wc_and;
		public string wc_fieldname;
		public int wc_fieldtype;
		public int wc_clause;
		public string wc_wert1;
		public string wc_wert2;
	}
}
