/// <summary>The start: the server, or the static main of the class named by the first argument.</summary>
public static class Program
{
	public static void Main(string[] args)
	{
		if (args.Length == 0)
		{
			com.brivilor.office.Server.main(args);
			return;
		}
		System.Type type = java.lang.Class.FindType(args[0]) ?? throw new System.ArgumentException("No class " + args[0]);
		type.GetMethod("main", new[] { typeof(string[]) }).Invoke(null, new object[] { args[1..] });
	}
}
