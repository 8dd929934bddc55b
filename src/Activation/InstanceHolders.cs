/*
 * Declares a flat set of sealed internal holder classes, plus one enum and one delegate type. Each
 * holder carries one or two static readonly fields typed as the class itself, named Instance,
 * SharedInstance or both. No type here has a method, a constructor body or an initializer, and
 * none refers to another, so there is no data flow, shared state or required call order between
 * them. Nothing assigns the holder fields, so every one of them reads as null until a field
 * initializer or static constructor is added to its own class.
 */
namespace Activation {
    /// <summary>
    /// Sealed, so nothing can derive from it, and the field below can only ever hold an exact
    /// InstanceHolder01 or null. With no constructor declared, C# supplies a public parameterless
    /// one, which the internal class limits to this assembly. Code here can therefore still call
    /// new InstanceHolder01() and get objects separate from the field.
    /// </summary>
    sealed internal class InstanceHolder01 {
        /// <summary>
        /// In a sealed class no subclass can exist, so protected internal grants the same reach as
        /// plain internal: any code in this assembly. Being static readonly, it may be assigned
        /// only by a field initializer or a static constructor of this class. Neither is present,
        /// so InstanceHolder01.Instance yields null, and a member access through it throws
        /// NullReferenceException.
        /// </summary>
        protected internal static readonly InstanceHolder01 Instance;
    }
    sealed internal class InstanceHolder02 {
        /// <summary>
        /// Read the same way as Instance, but under a different name. Callers must use whichever
        /// name the class at hand declares, for example InstanceHolder01.Instance but
        /// InstanceHolder02.SharedInstance, since neither name exists on the other class.
        /// </summary>
        internal static readonly InstanceHolder02 SharedInstance;
    }
    sealed internal class InstanceHolder03 {
        protected internal static readonly InstanceHolder03 Instance;
    }
    sealed internal class InstanceHolder04 {
        internal static readonly InstanceHolder04 SharedInstance;
    }
    sealed internal class InstanceHolder05 {
        internal static readonly InstanceHolder05 SharedInstance;
    }
    sealed internal class InstanceHolder06 {
        protected internal static readonly InstanceHolder06 Instance;
    }
    sealed internal class InstanceHolder07 {
        protected internal static readonly InstanceHolder07 Instance;
    }
    sealed internal class InstanceHolder08 {
        internal static readonly InstanceHolder08 SharedInstance;
    }
    sealed internal class InstanceHolder09 {
        protected internal static readonly InstanceHolder09 Instance;
    }
    sealed internal class InstanceHolder10 {
        protected internal static readonly InstanceHolder10 Instance;
    }
    sealed internal class InstanceHolder11 {
        protected internal static readonly InstanceHolder11 Instance;
    }
    sealed internal class InstanceHolder12 {
        protected internal static readonly InstanceHolder12 Instance;
    }
    sealed internal class InstanceHolder13 {
        protected internal static readonly InstanceHolder13 Instance;
    }
    sealed internal class InstanceHolder14 {
        internal static readonly InstanceHolder14 SharedInstance;
    }
    sealed internal class InstanceHolder15 {
        internal static readonly InstanceHolder15 SharedInstance;
    }
    sealed internal class InstanceHolder16 {
        protected internal static readonly InstanceHolder16 Instance;
    }
    sealed internal class InstanceHolder17 {
        internal static readonly InstanceHolder17 SharedInstance;
    }
    sealed internal class InstanceHolder18 {
        protected internal static readonly InstanceHolder18 Instance;
    }
    sealed internal class InstanceHolder19 {
        protected internal static readonly InstanceHolder19 Instance;
    }
    sealed internal class InstanceHolder20 {
        internal static readonly InstanceHolder20 SharedInstance;
    }
    sealed internal class InstanceHolder21 {
        internal static readonly InstanceHolder21 SharedInstance;
    }
    sealed internal class InstanceHolder22 {
        internal static readonly InstanceHolder22 SharedInstance;
    }
    sealed internal class InstanceHolder23 {
        internal static readonly InstanceHolder23 SharedInstance;
    }
    sealed internal class InstanceHolder24 {
        internal static readonly InstanceHolder24 SharedInstance;
    }
    sealed internal class InstanceHolder25 {
        internal static readonly InstanceHolder25 SharedInstance;
    }
    sealed internal class InstanceHolder26 {
        internal static readonly InstanceHolder26 SharedInstance;
    }
    sealed internal class InstanceHolder27 {
        protected internal static readonly InstanceHolder27 Instance;
    }
    sealed internal class InstanceHolder28 {
        protected internal static readonly InstanceHolder28 Instance;
    }
    sealed internal class InstanceHolder29 {
        protected internal static readonly InstanceHolder29 Instance;
    }
    sealed internal class InstanceHolder30 {
        protected internal static readonly InstanceHolder30 Instance;
    }
    sealed internal class InstanceHolder31 {
        protected internal static readonly InstanceHolder31 Instance;
    }
    sealed internal class InstanceHolder32 {
        protected internal static readonly InstanceHolder32 Instance;
    }
    sealed internal class InstanceHolder33 {
        protected internal static readonly InstanceHolder33 Instance;
    }
    sealed internal class InstanceHolder34 {
        protected internal static readonly InstanceHolder34 Instance;
    }
    sealed internal class InstanceHolder35 {
        protected internal static readonly InstanceHolder35 Instance;
    }
    sealed internal class InstanceHolder36 {
        protected internal static readonly InstanceHolder36 Instance;
    }
    sealed internal class InstanceHolder37 {
        internal static readonly InstanceHolder37 SharedInstance;
    }
    sealed internal class InstanceHolder38 {
        protected internal static readonly InstanceHolder38 Instance;
    }
    sealed internal class InstanceHolder39 {
        protected internal static readonly InstanceHolder39 Instance;
    }
    sealed internal class InstanceHolder40 {
        protected internal static readonly InstanceHolder40 Instance;
    }
    sealed internal class InstanceHolder41 {
        internal static readonly InstanceHolder41 SharedInstance;
    }
    sealed internal class InstanceHolder42 {
        internal static readonly InstanceHolder42 SharedInstance;
    }
    sealed internal class InstanceHolder43 {
        protected internal static readonly InstanceHolder43 Instance;
    }
    sealed internal class InstanceHolder44 {
        internal static readonly InstanceHolder44 SharedInstance;
    }
    sealed internal class InstanceHolder45 {
        internal static readonly InstanceHolder45 SharedInstance;
    }
    sealed internal class InstanceHolder46 {
        protected internal static readonly InstanceHolder46 Instance;
    }
    sealed internal class InstanceHolder47 {
        internal static readonly InstanceHolder47 SharedInstance;
    }
    sealed internal class InstanceHolder48 {
        internal static readonly InstanceHolder48 SharedInstance;
    }
    sealed internal class InstanceHolder49 {
        protected internal static readonly InstanceHolder49 Instance;
    }
    sealed internal class InstanceHolder50 {
        protected internal static readonly InstanceHolder50 Instance;
    }
    sealed internal class InstanceHolder51 {
        protected internal static readonly InstanceHolder51 Instance;
    }
    sealed internal class InstanceHolder52 {
        protected internal static readonly InstanceHolder52 Instance;
    }
    /// <summary>
    /// Declared without an access modifier at namespace level, so it is internal. Its underlying
    /// type is int, with implicit values None = 0, Primary = 1, Secondary = 2, Tertiary = 3.
    /// Inserting or reordering members shifts those numbers, which matters for any stored or cast
    /// value.
    /// </summary>
    enum Level {
        /// <summary>
        /// Being 0, None is what default(Level), a new array element and an unassigned Level field
        /// hold. A cast such as (Level)7 still compiles and runs, yielding a value with no name
        /// here, so Enum.IsDefined(typeof(Level), 7) returns false.
        /// </summary>
        None,
        Primary,
        Secondary,
        Tertiary
    }
    sealed internal class InstanceHolder53 {
        internal static readonly InstanceHolder53 SharedInstance;
    }
    sealed internal class InstanceHolder54 {
        internal static readonly InstanceHolder54 SharedInstance;
    }
    /// <summary>
    /// Holds two independent fields of the same type; giving one a value does not touch the other.
    /// Today both are null, so ReferenceEquals(Instance, SharedInstance) is true. Two separate new
    /// InstanceHolder55() initializers would make it false.
    /// </summary>
    sealed internal class InstanceHolder55 {
        protected internal static readonly InstanceHolder55 Instance;
        /// <summary>
        /// Static field initializers run in declaration order. An initializer written here as
        /// SharedInstance = Instance would therefore see whatever Instance received on the line
        /// above.
        /// </summary>
        internal static readonly InstanceHolder55 SharedInstance;
    }
    sealed internal class InstanceHolder56 {
        internal static readonly InstanceHolder56 SharedInstance;
    }
    sealed internal class InstanceHolder57 {
        protected internal static readonly InstanceHolder57 Instance;
    }
    sealed internal class InstanceHolder58 {
        internal static readonly InstanceHolder58 SharedInstance;
    }
    sealed internal class InstanceHolder59 {
        protected internal static readonly InstanceHolder59 Instance;
    }
    sealed internal class InstanceHolder60 {
        protected internal static readonly InstanceHolder60 Instance;
    }
    /// <summary>
    /// As in InstanceHolder55, both names are reachable from exactly the same code, because the
    /// sealed class makes protected internal equal to internal.
    /// </summary>
    sealed internal class InstanceHolder61 {
        protected internal static readonly InstanceHolder61 Instance;
        internal static readonly InstanceHolder61 SharedInstance;
    }
    sealed internal class InstanceHolder62 {
        protected internal static readonly InstanceHolder62 Instance;
    }
    sealed internal class InstanceHolder63 {
        protected internal static readonly InstanceHolder63 Instance;
    }
    sealed internal class InstanceHolder64 {
        internal static readonly InstanceHolder64 SharedInstance;
    }
    sealed internal class InstanceHolder65 {
        internal static readonly InstanceHolder65 SharedInstance;
    }
    sealed internal class InstanceHolder66 {
        internal static readonly InstanceHolder66 SharedInstance;
    }
    /// <summary>
    /// InstanceHolder55, InstanceHolder61 and this class declare Instance before SharedInstance.
    /// InstanceHolder82 below is the only two-field holder with the opposite order.
    /// </summary>
    sealed internal class InstanceHolder67 {
        protected internal static readonly InstanceHolder67 Instance;
        internal static readonly InstanceHolder67 SharedInstance;
    }
    sealed internal class InstanceHolder68 {
        protected internal static readonly InstanceHolder68 Instance;
    }
    sealed internal class InstanceHolder69 {
        protected internal static readonly InstanceHolder69 Instance;
    }
    sealed internal class InstanceHolder70 {
        protected internal static readonly InstanceHolder70 Instance;
    }
    sealed internal class InstanceHolder71 {
        protected internal static readonly InstanceHolder71 Instance;
    }
    sealed internal class InstanceHolder72 {
        internal static readonly InstanceHolder72 SharedInstance;
    }
    sealed internal class InstanceHolder73 {
        protected internal static readonly InstanceHolder73 Instance;
    }
    sealed internal class InstanceHolder74 {
        protected internal static readonly InstanceHolder74 Instance;
    }
    sealed internal class InstanceHolder75 {
        protected internal static readonly InstanceHolder75 Instance;
    }
    sealed internal class InstanceHolder76 {
        protected internal static readonly InstanceHolder76 Instance;
    }
    sealed internal class InstanceHolder77 {
        internal static readonly InstanceHolder77 SharedInstance;
    }
    sealed internal class InstanceHolder78 {
        internal static readonly InstanceHolder78 SharedInstance;
    }
    sealed internal class InstanceHolder79 {
        protected internal static readonly InstanceHolder79 Instance;
    }
    sealed internal class InstanceHolder80 {
        internal static readonly InstanceHolder80 SharedInstance;
    }
    sealed internal class InstanceHolder81 {
        protected internal static readonly InstanceHolder81 Instance;
    }
    /// <summary>
    /// Here SharedInstance comes before Instance. Since initializers run top to bottom,
    /// SharedInstance = Instance written on this line would copy null, because Instance's own
    /// initializer would not have run yet. Swapping the two lines changes that result.
    /// </summary>
    sealed internal class InstanceHolder82 {
        internal static readonly InstanceHolder82 SharedInstance;
        protected internal static readonly InstanceHolder82 Instance;
    }
    sealed internal class InstanceHolder83 {
        internal static readonly InstanceHolder83 SharedInstance;
    }
    sealed internal class InstanceHolder84 {
        internal static readonly InstanceHolder84 SharedInstance;
    }
    sealed internal class InstanceHolder85 {
        protected internal static readonly InstanceHolder85 Instance;
    }
    sealed internal class InstanceHolder86 {
        protected internal static readonly InstanceHolder86 Instance;
    }
    sealed internal class InstanceHolder87 {
        internal static readonly InstanceHolder87 SharedInstance;
    }
    sealed internal class InstanceHolder88 {
        internal static readonly InstanceHolder88 SharedInstance;
    }
    sealed internal class InstanceHolder89 {
        internal static readonly InstanceHolder89 SharedInstance;
    }
    sealed internal class InstanceHolder90 {
        protected internal static readonly InstanceHolder90 Instance;
    }
    sealed internal class InstanceHolder91 {
        internal static readonly InstanceHolder91 SharedInstance;
    }
    sealed internal class InstanceHolder92 {
        protected internal static readonly InstanceHolder92 Instance;
    }
    sealed internal class InstanceHolder93 {
        internal static readonly InstanceHolder93 SharedInstance;
    }
    sealed internal class InstanceHolder94 {
        protected internal static readonly InstanceHolder94 Instance;
    }
    sealed internal class InstanceHolder95 {
        protected internal static readonly InstanceHolder95 Instance;
    }
    sealed internal class InstanceHolder96 {
        internal static readonly InstanceHolder96 SharedInstance;
    }
    sealed internal class InstanceHolder97 {
        protected internal static readonly InstanceHolder97 Instance;
    }
    sealed internal class InstanceHolder98 {
        internal static readonly InstanceHolder98 SharedInstance;
    }
    /// <summary>
    /// Unlike the other types here it is public, so code outside this assembly can see it. Its
    /// (object, EventArgs) shape matches System.EventHandler, but the two are distinct delegate
    /// types. A method group converts to either, yet an EventHandler value cannot be assigned to a
    /// StateChangedHandler variable. Combining instances with + builds an invocation list that runs
    /// in order, and invoking a variable holding null throws NullReferenceException.
    /// </summary>
    public delegate void StateChangedHandler(object sender, System.EventArgs e);
    sealed internal class InstanceHolder99 {
        protected internal static readonly InstanceHolder99 Instance;
    }
    sealed internal class InstanceHolder100 {
        protected internal static readonly InstanceHolder100 Instance;
    }
    sealed internal class InstanceHolder101 {
        protected internal static readonly InstanceHolder101 Instance;
    }
    sealed internal class InstanceHolder102 {
        protected internal static readonly InstanceHolder102 Instance;
    }
    sealed internal class InstanceHolder103 {
        protected internal static readonly InstanceHolder103 Instance;
    }
    sealed internal class InstanceHolder104 {
        internal static readonly InstanceHolder104 SharedInstance;
    }
    sealed internal class InstanceHolder105 {
        protected internal static readonly InstanceHolder105 Instance;
    }
    sealed internal class InstanceHolder106 {
        internal static readonly InstanceHolder106 SharedInstance;
    }
    sealed internal class InstanceHolder107 {
        protected internal static readonly InstanceHolder107 Instance;
    }
    sealed internal class InstanceHolder108 {
        internal static readonly InstanceHolder108 SharedInstance;
    }
    sealed internal class InstanceHolder109 {
        protected internal static readonly InstanceHolder109 Instance;
    }
    sealed internal class InstanceHolder110 {
        internal static readonly InstanceHolder110 SharedInstance;
    }
    sealed internal class InstanceHolder111 {
        protected internal static readonly InstanceHolder111 Instance;
    }
    sealed internal class InstanceHolder112 {
        protected internal static readonly InstanceHolder112 Instance;
    }
    /// <summary>
    /// If an initializer is added, the runtime runs this class's type initializer once and makes
    /// other threads wait until it finishes. Concurrent first reads of SharedInstance then all see
    /// the same assigned object rather than racing to create one.
    /// </summary>
    sealed internal class InstanceHolder113 {
        internal static readonly InstanceHolder113 SharedInstance;
    }
    sealed internal class InstanceHolder114 {
        protected internal static readonly InstanceHolder114 Instance;
    }
    sealed internal class InstanceHolder115 {
        internal static readonly InstanceHolder115 SharedInstance;
    }
    sealed internal class InstanceHolder116 {
        internal static readonly InstanceHolder116 SharedInstance;
    }
    sealed internal class InstanceHolder117 {
        protected internal static readonly InstanceHolder117 Instance;
    }
    sealed internal class InstanceHolder118 {
        internal static readonly InstanceHolder118 SharedInstance;
    }
    sealed internal class InstanceHolder119 {
        protected internal static readonly InstanceHolder119 Instance;
    }
    sealed internal class InstanceHolder120 {
        internal static readonly InstanceHolder120 SharedInstance;
    }
    sealed internal class InstanceHolder121 {
        protected internal static readonly InstanceHolder121 Instance;
    }
    sealed internal class InstanceHolder122 {
        protected internal static readonly InstanceHolder122 Instance;
    }
    sealed internal class InstanceHolder123 {
        internal static readonly InstanceHolder123 SharedInstance;
    }
    sealed internal class InstanceHolder124 {
        protected internal static readonly InstanceHolder124 Instance;
    }
    sealed internal class InstanceHolder125 {
        internal static readonly InstanceHolder125 SharedInstance;
    }
    sealed internal class InstanceHolder126 {
        protected internal static readonly InstanceHolder126 Instance;
    }
    sealed internal class InstanceHolder127 {
        internal static readonly InstanceHolder127 SharedInstance;
    }
    sealed internal class InstanceHolder128 {
        internal static readonly InstanceHolder128 SharedInstance;
    }
    sealed internal class InstanceHolder129 {
        protected internal static readonly InstanceHolder129 Instance;
    }
    sealed internal class InstanceHolder130 {
        internal static readonly InstanceHolder130 SharedInstance;
    }
    sealed internal class InstanceHolder131 {
        protected internal static readonly InstanceHolder131 Instance;
    }
    sealed internal class InstanceHolder132 {
        protected internal static readonly InstanceHolder132 Instance;
    }
    sealed internal class InstanceHolder133 {
        internal static readonly InstanceHolder133 SharedInstance;
    }
    sealed internal class InstanceHolder134 {
        protected internal static readonly InstanceHolder134 Instance;
    }
    sealed internal class InstanceHolder135 {
        protected internal static readonly InstanceHolder135 Instance;
    }
    sealed internal class InstanceHolder136 {
        internal static readonly InstanceHolder136 SharedInstance;
    }
    sealed internal class InstanceHolder137 {
        protected internal static readonly InstanceHolder137 Instance;
    }
    sealed internal class InstanceHolder138 {
        protected internal static readonly InstanceHolder138 Instance;
    }
    sealed internal class InstanceHolder139 {
        internal static readonly InstanceHolder139 SharedInstance;
    }
    sealed internal class InstanceHolder140 {
        internal static readonly InstanceHolder140 SharedInstance;
    }
    sealed internal class InstanceHolder141 {
        protected internal static readonly InstanceHolder141 Instance;
    }
    sealed internal class InstanceHolder142 {
        protected internal static readonly InstanceHolder142 Instance;
    }
    sealed internal class InstanceHolder143 {
        internal static readonly InstanceHolder143 SharedInstance;
    }
    sealed internal class InstanceHolder144 {
        /// <summary>
        /// This class has no static constructor or initializer to run, so reading
        /// InstanceHolder144.Instance from elsewhere in the assembly performs no setup and simply
        /// returns null.
        /// </summary>
        protected internal static readonly InstanceHolder144 Instance;
    }
}
