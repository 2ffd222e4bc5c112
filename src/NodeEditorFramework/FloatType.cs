/*
 * Declares the "Float" connection type for the node editor, mapping knobs of this type to float
 * values, drawn cyan with the in and out knob textures.
 */
using UnityEngine;
using System;

namespace NodeEditorFramework
{
	public class FloatType : IConnectionTypeDeclaration
	{
		public FloatType ()
		{
		}

		public string Identifier {
			get {
				return "Float";
			}
		}

		public Type Type {
			get {
				return typeof(float);
			}
		}

		public Color Color {
			get {
				return Color.cyan;
			}
		}

		public string InKnobTex {
			get {
				return "Textures/In_Knob.png";
			}
		}

		public string OutKnobTex {
			get {
				return "Textures/Out_Knob.png";
			}
		}
	}
}
