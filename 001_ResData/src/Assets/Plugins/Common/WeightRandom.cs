/*
 * Picks stored values at random with probability proportional to their integer weights, keeping
 * _maxWeight equal to the sum of the weights as nodes are added, removed or reweighted after a
 * pick.
 */
using System;
using UnityEngine;

namespace Assets.Plugins.Common
{
//毕重较大可以适当加大weigetIncrease
//电影院抽签:
//相同的weigetIncrease不会考虑相同位置不同权重问题. 但是不会有问题, 因为是全范围rd. 例如: 有一个是Weight为100, 其它都是2, 选选完100时, 其它项为负权重都是0
//不同的weigetIncrease，则不会, 例如: 有一个是Weight为100, 其它都是2, 100在最前面, 负权重后概率大约为50%.
//不会有负权重出现
public class WeightRandom<T>
{
	public WeightRandom ()
	{
	}

	public struct WeigthNode
	{
		public int	Weight;
		public T	Value;

		public WeigthNode(int w, T v)
		{
			Weight = w;
			Value = v;
		}
	}

	/// <summary>
	/// Running total of node weights and the exclusive upper bound of the random draw.
	/// </summary>
	private int									_maxWeight;
	private readonly CMList<WeigthNode>			_nodes			= new CMList<WeigthNode>(8, 0);

    public WeightRandom<T> AddNode(int weight, T node)
	{
        // Zero or negative weights are ignored, so every added node contributes a positive amount.
        if (weight <= 0)
        {
            return this;
        }

		_maxWeight	+= weight;
		_nodes.Add(new WeigthNode(weight, node));
        return this;
	}

	public void RemoveNode(int index)
	{
		WeigthNode weightNode = _nodes[index];
		_maxWeight	-= weightNode.Weight;
		_nodes.RemoveAt(index);
	}

	public int GetNodeCount()
	{
		return _nodes.Count;
	}

	public void Clear()
	{
		_maxWeight		= 0;
		_nodes.Clear();
	}

	public T GetRandomNode(int weigetIncrease = 0)
	{
		int dummy;
		return GetRandomNode(out dummy, weigetIncrease);
	}

	public T GetRandomNode(out int selectIndex, int weigetIncrease = 0)
	{
		// Integer Random.Range excludes the max, so with weights 3 and 5 draws 0 to 2 pick the
		// first node and 3 to 7 the second; with no nodes or a zero total nothing matches and
		// default(T) with index -1 is returned.
		int	rdMax			= UnityEngine.Random.Range(0, _maxWeight);
		int	curMax			= 0;
		for (int i = 0; i < _nodes.Count; i++)
		{
			WeigthNode weightNode = _nodes[i];
			curMax += weightNode.Weight;
			if (curMax > rdMax)
			{
				if (weigetIncrease != 0)
				{
					weightNode.Weight += weigetIncrease;
					if (weightNode.Weight < 0)
					{
						// Clamps at zero: weight 2 with increase -5 becomes 0 and the increase
						// shrinks to -2, so _maxWeight drops only by what was actually removed.
						weigetIncrease = weigetIncrease + -weightNode.Weight;
						weightNode.Weight = 0;
					}
					_nodes[i] = weightNode;
				}

				_maxWeight += weigetIncrease;
				selectIndex = i;
				return weightNode.Value;
			}
		}
		selectIndex = -1;
		return default(T);
	}
}
}
