// Stand-in for vvvv's plug-in interfaces: only the members that the node uses.
namespace VVVV.PluginInterfaces.V1 { }

namespace VVVV.PluginInterfaces.V2
{
	public class PluginInfoAttribute : Attribute { public string Name, Category, Version, Help, Tags; }
	public class InputAttribute : Attribute { public InputAttribute(string name) { } public double DefaultValue; public bool IsSingle; }
	public class OutputAttribute : Attribute { public OutputAttribute(string name) { } }
	public interface IPluginEvaluate { void Evaluate(int SpreadMax); }
	public interface ISpread<T> { T this[int index] { get; } void AssignFrom(IEnumerable<T> data); }
	/// <summary>
	/// An out-of-range index throws in this stub, unlike vvvv spreads, which wrap it modulo the
	/// slice count.
	/// </summary>
	public class Spread<T> : List<T>, ISpread<T> { public void AssignFrom(IEnumerable<T> data) { Clear(); AddRange(data); } }
}

namespace VVVV.Core.Logging { public interface ILogger { } }

namespace VVVV.Utils.VMath
{
	public record struct Vector3D(double x, double y, double z);
	public static class VMath { public static double Dist(Vector3D a, Vector3D b) => Math.Sqrt(Math.Pow(a.x - b.x, 2) + Math.Pow(a.y - b.y, 2) + Math.Pow(a.z - b.z, 2)); }
}
