/*
 * Wraps any single argument in a new MetaFunction and attaches a fixed metadata map to it. The
 * static constructor builds the keywords and boxed constants once, and invoke combines them into a
 * map holding :line and :column plus a nested :source-span map of start and end positions. Only
 * one-argument calls are reported as supported.
 */
using clojure.lang;

[global::System.SerializableAttribute()]
public class SourceSpanFunction : global::clojure.lang.AFunction {
    protected internal static global::clojure.lang.Keyword LineKeyword;
    protected internal static object LineValue;
    protected internal static global::clojure.lang.Keyword ColumnKeyword;
    protected internal static object ColumnValue;
    protected internal static global::clojure.lang.Keyword SourceSpanKeyword;
    protected internal static global::clojure.lang.Keyword StartLineKeyword;
    protected internal static object StartLineValue;
    protected internal static global::clojure.lang.Keyword StartColumnKeyword;
    protected internal static object StartColumnValue;
    protected internal static global::clojure.lang.Keyword EndLineKeyword;
    protected internal static object EndLineValue;
    protected internal static global::clojure.lang.Keyword EndColumnKeyword;
    protected internal static object EndColumnValue;

    /// <summary>
    /// Runs once before first use, so every invoke reuses the same keyword instances and boxed
    /// values; the top-level line and column equal the span's start values.
    /// </summary>
    static SourceSpanFunction() {
        LineKeyword = global::clojure.lang.RT.keyword((string)null, "line");
        LineValue = 209;
        ColumnKeyword = global::clojure.lang.RT.keyword((string)null, "column");
        ColumnValue = 3;
        SourceSpanKeyword = global::clojure.lang.RT.keyword((string)null, "source-span");
        StartLineKeyword = global::clojure.lang.RT.keyword((string)null, "start-line");
        StartLineValue = 209;
        StartColumnKeyword = global::clojure.lang.RT.keyword((string)null, "start-column");
        StartColumnValue = 3;
        EndLineKeyword = global::clojure.lang.RT.keyword((string)null, "end-line");
        EndLineValue = 219;
        EndColumnKeyword = global::clojure.lang.RT.keyword((string)null, "end-column");
        EndColumnValue = 17;
    }

    public SourceSpanFunction() {
    }

    public override object invoke(object x) {
        // MetaFunction is built with null metadata, then withMeta supplies the map, and its result
        // is returned. mapUniqueKeys takes alternating keys and values, so the outer array yields
        // three entries and the inner one four.
        return ((global::clojure.lang.IObj)(object)new global::pelvatra.@internal.MetaFunction((global::clojure.lang.IPersistentMap)null, x)).withMeta((global::clojure.lang.IPersistentMap)global::clojure.lang.RT.mapUniqueKeys(new object[] {
            LineKeyword, LineValue, ColumnKeyword, ColumnValue, SourceSpanKeyword, global::clojure.lang.RT.mapUniqueKeys(new object[] {
            StartLineKeyword, StartLineValue, StartColumnKeyword, StartColumnValue, EndLineKeyword, EndLineValue, EndColumnKeyword,
             EndColumnValue
        })
        }));
    }

    /// <summary>
    /// True for 1 alone, matching the single invoke overload this class overrides.
    /// </summary>
    public override bool HasArity(int arity) {
        return arity == 1;
    }
}
