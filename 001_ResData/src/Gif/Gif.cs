/*
 * Holds the data types of a GIF decoder. An Image pairs a descriptor with its raw bytes. Color is
 * three bytes of RGB. The structs mirror the logical screen descriptor and the graphic-control and
 * comment extensions. STATUS lists loading stages in order, and ERROR lists outcomes, including
 * FOUND_TRAILER.
 */
using System;
using UnityEngine;

namespace Gif {
	public struct Image{
		public ImageDesc desc;
		public byte[] data;
	}
	
	public struct Color{
		public byte r;
		public byte g;
		public byte b;
	}

	public struct LogicalScreenDesc{
		public Int32 image_width;
		public Int32 image_height;
		public bool global_color_table_flag;
		public Int32 bit_per_pixel;
		public bool color_table_sort_flag;
		public Int32 global_color_table_size;
		public Int32 background_color;
		/// <summary>
		/// Kept as an Int32 code for the ratio, not as a computed width-to-height value.
		/// </summary>
		public Int32 pixel_aspect_ratio; // pixel_width : pixel_height 像素宽高比


	}

	
	public struct GraphicControlExtensionData{
		public bool transparent_color_flag;
		public bool user_input_flag;
		public Int32 disposal_method;
		public Int32 delay_time;
		public Int32 transparent_color;
	}
	
	public struct CommentExtensionData{
		public string comment;
	}

	/// <summary>
	/// Stages are declared in loading order, so their implicit values rise from VOID (0) to DONE
	/// (6).
	/// </summary>
	public enum STATUS
	{
		VOID,
		LOADING,
		LOADED_HEADER,
		LOADED_SCREEN_DESC,
		LOADED_GLOBAL_COLOR_TABLE,
		LOADING_FRAME,
		DONE
	};



	/// <summary>
	/// OK is 0 by implicit numbering, and FOUND_TRAILER, the entry after it, is 1.
	/// </summary>
	public enum ERROR
	{
		OK,
		FOUND_TRAILER,
		FAILED_OPEN_FILE,
		NO_SUPPORT_VERSION,
		UNKNOWN_CONTENT_ID,
		UNKNOWN_EXTENSION_ID,
		FORMAT_ERROR
	};
}
