namespace MELLEVO.GALNETRA;

/// <summary>A column of the list; AddColumnRange takes an array of these as ColumnHeader[].</summary>
public class VODM578995 : System.Windows.Forms.ColumnHeader
{
}

/// <summary>Element type of a collection the list counts; its content went with the absent half.</summary>
public class VODM354662
{
}

/// <summary>Element type of a collection the list counts; its content went with the absent half.</summary>
public class VODM870177
{
}
