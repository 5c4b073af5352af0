/*
 * Finds every pair of input points no farther apart than Max Distance and outputs them as
 * consecutive point pairs, plus each pair's distance. Evaluate rebuilds two reused lists on each
 * call and copies them to the output spreads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;

using VVVV.PluginInterfaces.V1;
using VVVV.PluginInterfaces.V2;

using VVVV.Core.Logging;
using VVVV.Utils.VMath;

namespace VVVV.Nodes
{
	#region PluginInfo
	[PluginInfo(Name = "Neighbours", Category = "Value", Version = "3d", Help = "Basic template with one value in/out", Tags = "")]
	#endregion PluginInfo
	public class ValueNeighboursNode : IPluginEvaluate
	{
		#region fields & pins
		[Input("Input", DefaultValue = 1.0)]
		public ISpread<Vector3D> FInput;
		
		[Input("Max Distance", IsSingle = true, DefaultValue = 0.1)]
		public ISpread<double> FMaxLength;
		
		[Output("Output")]
		public ISpread<Vector3D> FOutput;
		
		[Output("Length")]
		public ISpread<double> FLength;

		[Import()]
		public ILogger FLogger;
		#endregion fields & pins
		
		/// <summary>
		/// Two entries per match: Lengths[k] belongs to Pairs[2k] and Pairs[2k+1].
		/// </summary>
		List<Vector3D> Pairs = new List<Vector3D>();
		List<double> Lengths = new List<double>();
		
		//called when data for any output pin is requested
		public void Evaluate(int SpreadMax)
		{
			Pairs.Clear();
			Lengths.Clear();
			
			for(int i= 0;i<SpreadMax;i++)
			{
				// Starting at i+1 tests each unordered pair once; SpreadMax 3 gives (0,1), (0,2),
				// (1,2).
				for (int j=i+1;j<SpreadMax;j++)
				{
					double Length = VMath.Dist(FInput[i],FInput[j]);
					if(Length <= FMaxLength[0])
					{
						Pairs.Add(FInput[i]);
						Pairs.Add(FInput[j]);
						Lengths.Add(Length);
					}
				}
			}
			
			
			FOutput.AssignFrom(Pairs);
			FLength.AssignFrom(Lengths);
		}
	}
}
