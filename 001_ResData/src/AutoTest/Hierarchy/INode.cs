/*
 * Contract for an auto-test hierarchy node that is set up from a Transform, holds child INode
 * entries, and runs actions or reads content selected by a type string.
 */
using System.Collections.Generic;
using UnityEngine;

namespace AutoTest.Hierarchy
{
	public interface INode
    {

        void Initialize(Transform node);

		void Uninitialize();

		void Excute(string type);

        void AddChild(INode node);

        List<INode> GetChildren();

        Component GetComponent(string type);

		string NodeKey { get; }
		string NodeName { get; }
		string NodeContent(string type);
		bool IsValidNode();
	}
}
