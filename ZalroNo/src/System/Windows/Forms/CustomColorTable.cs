/*
 * Supplies ProfessionalColorTable colors for tool strips and menus from four public color fields,
 * so every overridden color resolves to one of those four. backColor, white by default, covers
 * backgrounds, gradients, pressed and selected menu item gradients, menu item borders and grips.
 * foreColor covers the selected menu item fill, the image margin and the check background.
 * selectedColor covers the button selected, pressed and checked highlights and borders. lineColor
 * covers the menu and tool strip borders and the separator.
 */
using System.Drawing;

namespace System.Windows.Forms {
	/// <summary>
	/// Declared inside System.Windows.Forms, so code in that namespace can use it without a using
	/// directive; it is internal to this assembly.
	/// </summary>
	internal class CustomColorTable : ProfessionalColorTable
	{
		/// <summary>
		/// The getters read these fields on every call rather than caching them, so assigning a
		/// field changes the color returned from then on.
		/// </summary>
		public Color backColor=Color.White;
		public Color foreColor=ZalroNo.KStyle.K_STYE_BUTTON_NORMAL;
		public Color lineColor=Color.White;
		public Color selectedColor=ZalroNo.KStyle.K_STYE_BUTTON_PRESSED;
		
		public override Color MenuStripGradientBegin{
			get{
				return backColor;
			}
		}
		public override Color MenuStripGradientEnd{
			get{
				return backColor;
			}
		}		
		public override Color MenuItemPressedGradientBegin{
			get{
				return backColor;
			}
		}
		public override Color MenuItemPressedGradientMiddle{
			get{
				return backColor;
			}
		}
		public override Color MenuItemPressedGradientEnd{
			get{
				return backColor;
			}
		}
		public override Color MenuItemSelectedGradientBegin{
			get{
				return backColor;
			}
		}
		public override Color MenuItemSelectedGradientEnd{
			get{
				return backColor;
			}
		}
		/// <summary>
		/// This is the only menu item selection color that is not tied to backColor.
		/// </summary>
		public override Color MenuItemSelected{
			get{
				return foreColor;
			}
		}
		public override Color MenuBorder{
			get{
				return lineColor;
			}
		}
		public override Color MenuItemBorder{
			get{
				return backColor;
			}
		}
		public override Color ImageMarginGradientBegin{
			get{
				return foreColor;
			}
		}
		public override Color ImageMarginGradientMiddle{
			get{
				return foreColor;
			}
		}
		public override Color ImageMarginGradientEnd{
			get{
				return foreColor;
			}
		}
		public override Color ButtonSelectedHighlight{
			get{
				return selectedColor;
			}
		}
		public override Color ButtonSelectedHighlightBorder{
			get{
				return selectedColor;
			}
		}
		public override Color ButtonPressedHighlightBorder{
			get{
				return selectedColor;
			}
		}
		public override Color ButtonPressedHighlight{
			get{
				return selectedColor;
			}
		}
		public override Color ButtonPressedBorder{
			get{
				return selectedColor;
			}
		}
		public override Color ButtonCheckedHighlightBorder{
			get{
				return selectedColor;
			}
		}
		public override Color CheckBackground{
			get{
				return foreColor;
			}
		}
		public override Color ButtonSelectedBorder{
			get{
				return selectedColor;
			}
		}
		/// <summary>
		/// Both grip colors equal backColor, so the grip blends into the strip background.
		/// </summary>
		public override Color GripDark{
			get{
				return backColor;
			}
		}
		public override Color GripLight{
			get{
				return backColor;
			}
		}
		public override Color ToolStripBorder{
			get{
				return lineColor;
			}
		}
		public override Color ToolStripContentPanelGradientBegin{
			get{
				return backColor;
			}
		}
		public override Color ToolStripContentPanelGradientEnd{
			get{
				return backColor;
			}
		}
		public override Color ToolStripDropDownBackground{
			get{
				return backColor;
			}
		}
		public override Color ToolStripGradientBegin{
			get{
				return backColor;
			}
		}
		public override Color ToolStripGradientMiddle{
			get{
				return backColor;
			}
		}
		public override Color ToolStripGradientEnd{
			get{
				return backColor;
			}
		}	
		/// <summary>
		/// Only the dark separator color is overridden; SeparatorLight keeps the base table's
		/// value.
		/// </summary>
		public override Color SeparatorDark{
			get{
				return lineColor;
			}
		}
	}
	
}
