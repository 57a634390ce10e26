// Stand-in for the Checker Framework's qualifier annotations (org.checkerframework.*): the annotation
// interfaces behind the attributes, and the enums their elements take.
namespace org.checkerframework.framework.qual
{
	/// <summary>
	/// Unlike a real Java enum, this and every other stub enum in this file declares no values() or
	/// valueOf(String). Only the named constants with their ordinals exist.
	/// </summary>
	public sealed class LiteralKind : java.lang.Enum
	{
		public enum __Enum { NULL, INT, LONG, FLOAT, DOUBLE, BOOLEAN, CHAR, STRING, ALL, PRIMITIVE }
		public static readonly LiteralKind NULL = new LiteralKind("NULL", 0);
		public static readonly LiteralKind INT = new LiteralKind("INT", 1);
		public static readonly LiteralKind LONG = new LiteralKind("LONG", 2);
		public static readonly LiteralKind FLOAT = new LiteralKind("FLOAT", 3);
		public static readonly LiteralKind DOUBLE = new LiteralKind("DOUBLE", 4);
		public static readonly LiteralKind BOOLEAN = new LiteralKind("BOOLEAN", 5);
		public static readonly LiteralKind CHAR = new LiteralKind("CHAR", 6);
		public static readonly LiteralKind STRING = new LiteralKind("STRING", 7);
		public static readonly LiteralKind ALL = new LiteralKind("ALL", 8);
		public static readonly LiteralKind PRIMITIVE = new LiteralKind("PRIMITIVE", 9);
		private LiteralKind(string name, int ordinal) : base(name, ordinal) { }
	}

	public sealed class TypeKind : java.lang.Enum
	{
		public enum __Enum { BOOLEAN, BYTE, SHORT, INT, LONG, CHAR, FLOAT, DOUBLE, VOID, NONE, NULL, ARRAY, DECLARED, ERROR, TYPEVAR, WILDCARD, PACKAGE, EXECUTABLE, OTHER, UNION, INTERSECTION }
		public static readonly TypeKind BOOLEAN = new TypeKind("BOOLEAN", 0);
		public static readonly TypeKind BYTE = new TypeKind("BYTE", 1);
		public static readonly TypeKind SHORT = new TypeKind("SHORT", 2);
		public static readonly TypeKind INT = new TypeKind("INT", 3);
		public static readonly TypeKind LONG = new TypeKind("LONG", 4);
		public static readonly TypeKind CHAR = new TypeKind("CHAR", 5);
		public static readonly TypeKind FLOAT = new TypeKind("FLOAT", 6);
		public static readonly TypeKind DOUBLE = new TypeKind("DOUBLE", 7);
		public static readonly TypeKind VOID = new TypeKind("VOID", 8);
		public static readonly TypeKind NONE = new TypeKind("NONE", 9);
		public static readonly TypeKind NULL = new TypeKind("NULL", 10);
		public static readonly TypeKind ARRAY = new TypeKind("ARRAY", 11);
		public static readonly TypeKind DECLARED = new TypeKind("DECLARED", 12);
		public static readonly TypeKind ERROR = new TypeKind("ERROR", 13);
		public static readonly TypeKind TYPEVAR = new TypeKind("TYPEVAR", 14);
		public static readonly TypeKind WILDCARD = new TypeKind("WILDCARD", 15);
		public static readonly TypeKind PACKAGE = new TypeKind("PACKAGE", 16);
		public static readonly TypeKind EXECUTABLE = new TypeKind("EXECUTABLE", 17);
		public static readonly TypeKind OTHER = new TypeKind("OTHER", 18);
		public static readonly TypeKind UNION = new TypeKind("UNION", 19);
		public static readonly TypeKind INTERSECTION = new TypeKind("INTERSECTION", 20);
		private TypeKind(string name, int ordinal) : base(name, ordinal) { }
	}

	public sealed class TypeUseLocation : java.lang.Enum
	{
		public enum __Enum { FIELD, LOCAL_VARIABLE, RESOURCE_VARIABLE, EXCEPTION_PARAMETER, RECEIVER, PARAMETER, RETURN, LOWER_BOUND, EXPLICIT_LOWER_BOUND, IMPLICIT_LOWER_BOUND, UPPER_BOUND, EXPLICIT_UPPER_BOUND, IMPLICIT_UPPER_BOUND, OTHERWISE, ALL }
		public static readonly TypeUseLocation FIELD = new TypeUseLocation("FIELD", 0);
		public static readonly TypeUseLocation LOCAL_VARIABLE = new TypeUseLocation("LOCAL_VARIABLE", 1);
		public static readonly TypeUseLocation RESOURCE_VARIABLE = new TypeUseLocation("RESOURCE_VARIABLE", 2);
		public static readonly TypeUseLocation EXCEPTION_PARAMETER = new TypeUseLocation("EXCEPTION_PARAMETER", 3);
		public static readonly TypeUseLocation RECEIVER = new TypeUseLocation("RECEIVER", 4);
		public static readonly TypeUseLocation PARAMETER = new TypeUseLocation("PARAMETER", 5);
		public static readonly TypeUseLocation RETURN = new TypeUseLocation("RETURN", 6);
		public static readonly TypeUseLocation LOWER_BOUND = new TypeUseLocation("LOWER_BOUND", 7);
		public static readonly TypeUseLocation EXPLICIT_LOWER_BOUND = new TypeUseLocation("EXPLICIT_LOWER_BOUND", 8);
		public static readonly TypeUseLocation IMPLICIT_LOWER_BOUND = new TypeUseLocation("IMPLICIT_LOWER_BOUND", 9);
		public static readonly TypeUseLocation UPPER_BOUND = new TypeUseLocation("UPPER_BOUND", 10);
		public static readonly TypeUseLocation EXPLICIT_UPPER_BOUND = new TypeUseLocation("EXPLICIT_UPPER_BOUND", 11);
		public static readonly TypeUseLocation IMPLICIT_UPPER_BOUND = new TypeUseLocation("IMPLICIT_UPPER_BOUND", 12);
		public static readonly TypeUseLocation OTHERWISE = new TypeUseLocation("OTHERWISE", 13);
		public static readonly TypeUseLocation ALL = new TypeUseLocation("ALL", 14);
		private TypeUseLocation(string name, int ordinal) : base(name, ordinal) { }
	}

	/// <summary>
	/// In the Checker Framework every element of ImplicitFor defaults to an empty array, so any of
	/// them may be omitted. These interface methods carry no defaults.
	/// </summary>
	public interface ImplicitFor : java.lang.annotation.Annotation
	{
		LiteralKind[] literals();
		TypeKind[] types();
		java.lang.Class[] typeNames();
		string[] stringPatterns();
	}
	public interface DefaultFor : java.lang.annotation.Annotation
	{
		TypeUseLocation[] value();
	}
	public interface TargetLocations : java.lang.annotation.Annotation
	{
		TypeUseLocation[] value();
	}
	public interface SubtypeOf : java.lang.annotation.Annotation
	{
		java.lang.Class[] value();
	}
	public interface PolymorphicQualifier : java.lang.annotation.Annotation
	{
		java.lang.Class value();
	}
	public interface DefaultQualifierInHierarchy : java.lang.annotation.Annotation { }
	public interface InvisibleQualifier : java.lang.annotation.Annotation { }
}

namespace org.checkerframework.checker.formatter.qual
{
	/// <summary>
	/// The library's ConversionCategory also holds, for each category, the Java types and
	/// conversion characters it accepts, plus methods such as fromConversionChar. This stub has
	/// only the constants.
	/// </summary>
	public sealed class ConversionCategory : java.lang.Enum
	{
		public enum __Enum { GENERAL, CHAR, INT, FLOAT, TIME, CHAR_AND_INT, INT_AND_TIME, NULL, UNUSED }
		public static readonly ConversionCategory GENERAL = new ConversionCategory("GENERAL", 0);
		public static readonly ConversionCategory CHAR = new ConversionCategory("CHAR", 1);
		public static readonly ConversionCategory INT = new ConversionCategory("INT", 2);
		public static readonly ConversionCategory FLOAT = new ConversionCategory("FLOAT", 3);
		public static readonly ConversionCategory TIME = new ConversionCategory("TIME", 4);
		public static readonly ConversionCategory CHAR_AND_INT = new ConversionCategory("CHAR_AND_INT", 5);
		public static readonly ConversionCategory INT_AND_TIME = new ConversionCategory("INT_AND_TIME", 6);
		public static readonly ConversionCategory NULL = new ConversionCategory("NULL", 7);
		public static readonly ConversionCategory UNUSED = new ConversionCategory("UNUSED", 8);
		private ConversionCategory(string name, int ordinal) : base(name, ordinal) { }
	}

	public interface Format : java.lang.annotation.Annotation
	{
		ConversionCategory[] value();
	}
	public interface FormatMethod : java.lang.annotation.Annotation { }
	public interface ReturnsFormat : java.lang.annotation.Annotation { }
}

namespace org.checkerframework.checker.fenum.qual
{
	public interface Fenum : java.lang.annotation.Annotation
	{
		string value();
	}
	public interface FenumTop : java.lang.annotation.Annotation { }
	public interface FenumBottom : java.lang.annotation.Annotation { }
	public interface FenumUnqualified : java.lang.annotation.Annotation { }
	public interface PolyFenum : java.lang.annotation.Annotation { }
	public interface AwtAlphaCompositingRule : java.lang.annotation.Annotation { }
	public interface AwtColorSpace : java.lang.annotation.Annotation { }
	public interface AwtCursorType : java.lang.annotation.Annotation { }
	public interface AwtFlowLayout : java.lang.annotation.Annotation { }
	public interface SwingBoxOrientation : java.lang.annotation.Annotation { }
	public interface SwingCompassDirection : java.lang.annotation.Annotation { }
	public interface SwingElementOrientation : java.lang.annotation.Annotation { }
	public interface SwingHorizontalOrientation : java.lang.annotation.Annotation { }
	public interface SwingSplitPaneOrientation : java.lang.annotation.Annotation { }
	public interface SwingTextOrientation : java.lang.annotation.Annotation { }
	public interface SwingTitleJustification : java.lang.annotation.Annotation { }
	public interface SwingTitlePosition : java.lang.annotation.Annotation { }
	public interface SwingVerticalOrientation : java.lang.annotation.Annotation { }
}

namespace org.checkerframework.checker.compilermsgs.qual
{
	public interface CompilerMessageKey : java.lang.annotation.Annotation { }
	public interface CompilerMessageKeyBottom : java.lang.annotation.Annotation { }
	public interface UnknownCompilerMessageKey : java.lang.annotation.Annotation { }
}

namespace org.checkerframework.dataflow.qual
{
	/// <summary>
	/// The library's Pure also nests a Kind enum with SIDE_EFFECT_FREE and DETERMINISTIC, which
	/// this stub lacks.
	/// </summary>
	public interface Pure : java.lang.annotation.Annotation { }
}
