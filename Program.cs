// Does vvvv's part: makes the node, fills its pins, evaluates it once, prints its outputs.
using VVVV.Nodes;
using VVVV.PluginInterfaces.V2;
using VVVV.Utils.VMath;

var input = new Spread<Vector3D>();
// Every argument after the first must be an x,y,z triple; fewer than three parts throws, and
// parsing follows the current culture.
input.AddRange(args.Skip(1).Select(a => a.Split(',').Select(double.Parse).ToArray()).Select(p => new Vector3D(p[0], p[1], p[2])));
var output = new Spread<Vector3D>();
var length = new Spread<double>();
// The first argument becomes a one-slice max length.
new ValueNeighboursNode { FInput = input, FMaxLength = new Spread<double> { double.Parse(args[0]) }, FOutput = output, FLength = length }.Evaluate(input.Count);
Console.WriteLine("Output:" + string.Concat(output.Select(v => $" {v.x},{v.y},{v.z}")));
Console.WriteLine("Length:" + string.Concat(length.Select(l => $" {l}")));
