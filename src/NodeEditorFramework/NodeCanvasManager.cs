/*
 * Declares node-editor vocabulary: knob sides, connection drawing styles and context kinds. It
 * also describes a connection type by identifier, type, colour and knob textures, and pairs each
 * canvas type with its display text.
 */
using System;
using UnityEngine;

namespace NodeEditorFramework
{
	public enum NodeSide { Left = 0x4, Top = 0x3, Right = 0x2, Bottom = 0x1 };
	public enum ConnectionDrawMethod { Bezier, StraightLine };
	public enum ContextType { Node, Canvas, Toolbar };
	
	public interface IConnectionTypeDeclaration
	{
		string Identifier
		{
			get;
		}
		Type Type
		{
			get;
		}
		Color Color
		{
			get;
		}
		
		string InKnobTex
		{
			get;
		}
		string OutKnobTex
		{
			get;
		}
	}
	
	public struct NodeCanvasTypeData
	{
		public string DisplayString;
		public Type CanvasType;
	}
}
