/*
 * Exposes a set of parameterless native functions from one shared library to managed code, each
 * returning a pointer to a null-terminated byte string. For each export, a private extern
 * declaration binds the symbol, and a public static wrapper named with an extra "m" prefix calls
 * it and copies the result into a managed string. The class keeps no fields or state of its own,
 * so the wrappers have no required call order. The one exception is greadf, which is public and
 * hands back the raw pointer instead of a string.
 */
using System;
using System.Runtime.InteropServices;

public class TelromexPlugin {

	/// <summary>
	/// The library is named without a platform prefix or file extension, and the runtime's loader
	/// adds them when it searches. Loading is deferred until the first call into any extern here,
	/// so a missing library raises DllNotFoundException at that call rather than when the class
	/// loads.
	/// </summary>
	const string PLUGIN_NAME = "unityplugin";
	/// <summary>
	/// EntryPoint names the native symbol explicitly, so the managed method can be renamed without
	/// changing what it binds to. The string must match the export exactly, or the first call
	/// throws EntryPointNotFoundException.
	/// </summary>
	[DllImport(PLUGIN_NAME, EntryPoint = "sa")]
	private static extern IntPtr sa();
	/// <summary>
	/// PtrToStringAnsi reads bytes up to the first null terminator and copies them into a new
	/// managed string. A zero pointer gives null, so callers of any wrapper should allow for a null
	/// result. The native buffer is never freed here, so its lifetime stays with the library, and
	/// it must remain valid until the copy completes.
	/// </summary>
	public static string msa(){return (Marshal.PtrToStringAnsi(sa()));}
	[DllImport(PLUGIN_NAME, EntryPoint = "saa")]
	private static extern IntPtr saa();
	public static string msaa(){return (Marshal.PtrToStringAnsi(saa()));}
	[DllImport(PLUGIN_NAME, EntryPoint = "saacc")]
	private static extern IntPtr saacc();
	/// <summary>
	/// Each later pair repeats the msa pattern: a private binding to the export and a public
	/// wrapper that converts the returned pointer the same way.
	/// </summary>
	public static string msaacc(){return (Marshal.PtrToStringAnsi(saacc()));}
	[DllImport(PLUGIN_NAME, EntryPoint = "saacca")]
	private static extern IntPtr saacca();
	public static string msaacca(){return (Marshal.PtrToStringAnsi(saacca()));}
	[DllImport(PLUGIN_NAME, EntryPoint = "saaccosp")]
	private static extern IntPtr saaccosp();
	public static string msaaccosp(){return (Marshal.PtrToStringAnsi(saaccosp()));}
	[DllImport(PLUGIN_NAME, EntryPoint = "saaccosps")]
	private static extern IntPtr saaccosps();
	public static string msaaccosps(){return (Marshal.PtrToStringAnsi(saaccosps()));}
	[DllImport(PLUGIN_NAME, EntryPoint = "saadi")]
	private static extern IntPtr saadi();
	public static string msaadi(){return (Marshal.PtrToStringAnsi(saadi()));}
	[DllImport(PLUGIN_NAME, EntryPoint = "saage")]
	private static extern IntPtr saage();
	public static string msaage(){return (Marshal.PtrToStringAnsi(saage()));}
	[DllImport(PLUGIN_NAME, EntryPoint = "saahb")]
	private static extern IntPtr saahb();
	public static string msaahb(){return (Marshal.PtrToStringAnsi(saahb()));}
	[DllImport(PLUGIN_NAME, EntryPoint = "saapc")]
	private static extern IntPtr saapc();
	public static string msaapc(){return (Marshal.PtrToStringAnsi(saapc()));}
	[DllImport(PLUGIN_NAME, EntryPoint = "saas")]
	private static extern IntPtr saas();
	public static string msaas(){return (Marshal.PtrToStringAnsi(saas()));}
	[DllImport(PLUGIN_NAME, EntryPoint = "saasb")]
	private static extern IntPtr saasb();
	public static string msaasb(){return (Marshal.PtrToStringAnsi(saasb()));}
	[DllImport(PLUGIN_NAME, EntryPoint = "sacr")]
	private static extern IntPtr sacr();
	public static string msacr(){return (Marshal.PtrToStringAnsi(sacr()));}
	[DllImport(PLUGIN_NAME, EntryPoint = "sagsi")]
	private static extern IntPtr sagsi();
	public static string msagsi(){return (Marshal.PtrToStringAnsi(sagsi()));}
	[DllImport(PLUGIN_NAME, EntryPoint = "sagvcfr")]
	private static extern IntPtr sagvcfr();
	public static string msagvcfr(){return (Marshal.PtrToStringAnsi(sagvcfr()));}
	/// <summary>
	/// None of the wrappers pass arguments to native code, so whatever a call returns is decided
	/// entirely inside the library.
	/// </summary>
	[DllImport(PLUGIN_NAME, EntryPoint = "sant")]
	private static extern IntPtr sant();
	public static string msant(){return (Marshal.PtrToStringAnsi(sant()));}
	[DllImport(PLUGIN_NAME, EntryPoint = "saoe")]
	private static extern IntPtr saoe();
	public static string msaoe(){return (Marshal.PtrToStringAnsi(saoe()));}
	[DllImport(PLUGIN_NAME, EntryPoint = "saogic")]
	private static extern IntPtr saogic();
	public static string msaogic(){return (Marshal.PtrToStringAnsi(saogic()));}
	[DllImport(PLUGIN_NAME, EntryPoint = "saogig")]
	private static extern IntPtr saogig();
	public static string msaogig(){return (Marshal.PtrToStringAnsi(saogig()));}
	[DllImport(PLUGIN_NAME, EntryPoint = "saogip")]
	private static extern IntPtr saogip();
	public static string msaogip(){return (Marshal.PtrToStringAnsi(saogip()));}
	[DllImport(PLUGIN_NAME, EntryPoint = "saogp")]
	private static extern IntPtr saogp();
	public static string msaogp(){return (Marshal.PtrToStringAnsi(saogp()));}
	[DllImport(PLUGIN_NAME, EntryPoint = "saogpfal")]
	private static extern IntPtr saogpfal();
	public static string msaogpfal(){return (Marshal.PtrToStringAnsi(saogpfal()));}
	[DllImport(PLUGIN_NAME, EntryPoint = "saogpfl")]
	private static extern IntPtr saogpfl();
	public static string msaogpfl(){return (Marshal.PtrToStringAnsi(saogpfl()));}
	[DllImport(PLUGIN_NAME, EntryPoint = "saogpsl")]
	private static extern IntPtr saogpsl();
	public static string msaogpsl(){return (Marshal.PtrToStringAnsi(saogpsl()));}
	[DllImport(PLUGIN_NAME, EntryPoint = "saogr")]
	private static extern IntPtr saogr();
	public static string msaogr(){return (Marshal.PtrToStringAnsi(saogr()));}
	[DllImport(PLUGIN_NAME, EntryPoint = "saur")]
	private static extern IntPtr saur();
	public static string msaur(){return (Marshal.PtrToStringAnsi(saur()));}
	[DllImport(PLUGIN_NAME, EntryPoint = "saurf")]
	private static extern IntPtr saurf();
	public static string msaurf(){return (Marshal.PtrToStringAnsi(saurf()));}
	[DllImport(PLUGIN_NAME, EntryPoint = "saurfat")]
	private static extern IntPtr saurfat();
	public static string msaurfat(){return (Marshal.PtrToStringAnsi(saurfat()));}
	[DllImport(PLUGIN_NAME, EntryPoint = "saurfc")]
	private static extern IntPtr saurfc();
	public static string msaurfc(){return (Marshal.PtrToStringAnsi(saurfc()));}
	[DllImport(PLUGIN_NAME, EntryPoint = "saurr")]
	private static extern IntPtr saurr();
	public static string msaurr(){return (Marshal.PtrToStringAnsi(saurr()));}
	[DllImport(PLUGIN_NAME, EntryPoint = "saursp")]
	private static extern IntPtr saursp();
	public static string msaursp(){return (Marshal.PtrToStringAnsi(saursp()));}
	[DllImport(PLUGIN_NAME, EntryPoint = "saurst")]
	private static extern IntPtr saurst();
	public static string msaurst(){return (Marshal.PtrToStringAnsi(saurst()));}
	[DllImport(PLUGIN_NAME, EntryPoint = "sauraf")]
	private static extern IntPtr sauraf();
	public static string msauraf(){return (Marshal.PtrToStringAnsi(sauraf()));}
	/// <summary>
	/// The binding for each export is resolved separately on its first call, so one missing symbol
	/// fails only its own wrapper and leaves the others working.
	/// </summary>
	[DllImport(PLUGIN_NAME, EntryPoint = "sc")]
	private static extern IntPtr sc();
	public static string msc(){return (Marshal.PtrToStringAnsi(sc()));}
	[DllImport(PLUGIN_NAME, EntryPoint = "scg")]
	private static extern IntPtr scg();
	public static string mscg(){return (Marshal.PtrToStringAnsi(scg()));}
	[DllImport(PLUGIN_NAME, EntryPoint = "scs")]
	private static extern IntPtr scs();
	public static string mscs(){return (Marshal.PtrToStringAnsi(scs()));}
	[DllImport(PLUGIN_NAME, EntryPoint = "sn")]
	private static extern IntPtr sn();
	public static string msn(){return (Marshal.PtrToStringAnsi(sn()));}
	[DllImport(PLUGIN_NAME, EntryPoint = "sncln")]
	private static extern IntPtr sncln();
	public static string msncln(){return (Marshal.PtrToStringAnsi(sncln()));}
	[DllImport(PLUGIN_NAME, EntryPoint = "snolnr")]
	private static extern IntPtr snolnr();
	public static string msnolnr(){return (Marshal.PtrToStringAnsi(snolnr()));}
	[DllImport(PLUGIN_NAME, EntryPoint = "snsln")]
	private static extern IntPtr snsln();
	public static string msnsln(){return (Marshal.PtrToStringAnsi(snsln()));}
	/// <summary>
	/// Unlike the others, greadf is declared public and has no wrapper. Its caller receives the raw
	/// IntPtr, must check for IntPtr.Zero itself, and must choose how to read the memory, for
	/// example with Marshal.PtrToStringAnsi as the other methods do.
	/// </summary>
	[DllImport(PLUGIN_NAME, EntryPoint = "greadf")]
	public static extern IntPtr greadf();
}
