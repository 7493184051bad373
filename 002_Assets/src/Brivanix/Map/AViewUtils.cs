/*
 * Converts the A-prefixed map view models into UnityKit UK types, and converts coordinates,
 * points, sizes, rects, colors, nine-patch configs and images back again. Every converter returns
 * null for null input and builds nested values by calling the other converters, so a marker icon
 * or a table cell style pulls in its sizes, offsets, images and colors through them. Scalars are
 * wrapped in UKInt, UKString or UKDouble holders. Labels, image views and table views are not
 * rebuilt here; the UK objects they already hold are read from the concrete ALabel, AImageView and
 * ATableView instances. The reverse converters read the inner holders directly and expect none of
 * them to be null.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using XLua;
using UnityKit;
using Brivanix.Map;

namespace Brivanix.Map
{
	// View 相关的工具方法
	public class AViewUtils
	{
		/// <summary>
		/// Copies each channel into its own UKInt with no range check, so a value outside 0–255
		/// passes through unchanged.
		/// </summary>
		public static UKColor ConvertToUKColor(AColor aColor)
		{
			if (aColor == null)
				return null;

			var ukColor = new UKColor()
			{
				r = new UKInt() { val = aColor.r },
				g = new UKInt() { val = aColor.g },
				b = new UKInt() { val = aColor.b },
				a = new UKInt() { val = aColor.a },
			};

			return ukColor;
		}

		/// <summary>
		/// If a non-null rect has a null origin or size, that field becomes null instead of
		/// failing, because the point and size converters return null for null.
		/// </summary>
		public static UKRect ConvertToUKRect(ARect aRect)
		{
			if (aRect == null)
				return null;

			var ukRect = new UKRect()
			{
				origin = ConvertToUKPoint(aRect.Origin),
				size = ConvertToUKSize(aRect.Size),
			};

			return ukRect;
		}

		public static UKPoint ConvertToUKPoint(APoint aPoint)
		{
			if (aPoint == null)
				return null;

			var ukPoint = new UKPoint()
			{
				x = new UKInt() { val = aPoint.x },
				y = new UKInt() { val = aPoint.y },
			};

			return ukPoint;
		}

		public static UKSize ConvertToUKSize(ASize aSize)
		{
			if (aSize == null)
				return null;

			var ukSize = new UKSize()
			{
				width = new UKInt() { val = aSize.Width },
				height = new UKInt() { val = aSize.Height },
			};

			return ukSize;
		}

		/// <summary>
		/// A null FontName still produces a UKString, and that UKString's val is null.
		/// </summary>
		public static UKFont ConvertToUKFont(AFont aFont)
		{
			if (aFont == null)
				return null;

			var ukFont = new UKFont()
			{
				fontSize = new UKInt() { val = aFont.FontSize },
				fontName = new UKString() { val = aFont.FontName },
			};

			return ukFont;
		}

		/// <summary>
		/// Converts each of the three states on its own, so a missing highlighted or disabled color
		/// leaves only that field null.
		/// </summary>
		public static UKTriStateColor ConvertToUKTriStateColor(ATriStateColor aTriStateColor)
		{
			if (aTriStateColor == null)
				return null;

			var ukTriStateColor = new UKTriStateColor()
			{
				normalColor = ConvertToUKColor(aTriStateColor.NormalColor),
				highlightedColor = ConvertToUKColor(aTriStateColor.HighlightedColor),
				disabledColor = ConvertToUKColor(aTriStateColor.DisabledColor),
			};

			return ukTriStateColor;
		}

		public static UKTriStateImage ConvertToUKTriStateImage(ATriStateImage aTriStateImage)
		{
			if (aTriStateImage == null)
				return null;

			var ukTriStateImage = new UKTriStateImage()
			{
				normalImage = ConvertToUKImage(aTriStateImage.NormalImage),
				highlightedImage = ConvertToUKImage(aTriStateImage.HighlightedImage),
				disabledImage = ConvertToUKImage(aTriStateImage.DisabledImage),
			};

			return ukTriStateImage;
		}

		public static UKImage ConvertToUKImage(AImage aImage)
		{
			if (aImage == null)
				return null;

			// Casts the image type enum to its integer value and hands over the byte list itself,
			// so the AImage and the UKImage share one list.
			var ukImage = new UKImage()
			{
				imageType = (int)aImage.ImageType,
				filePath = new UKString() { val = aImage.FilePath },
				data = aImage.Data,
				url = new UKString() { val = aImage.Url },
				ninePatchConfig = ConvertToUKNinePatchConfig(aImage.NinePatchConfig),
			};

			return ukImage;
		}

		public static UKNinePatchConfig ConvertToUKNinePatchConfig(ANinePatchConfig aNinePatchConfig)
		{
			if (aNinePatchConfig == null)
				return null;

			var ukNinePatchConfig = new UKNinePatchConfig()
			{
				p1 = ConvertToUKPoint(aNinePatchConfig.p1),
				p2 = ConvertToUKPoint(aNinePatchConfig.p2),
			};

			return ukNinePatchConfig;
		}

		/// <summary>
		/// Pairs with ConvertToACoordinate, which parses with the same invariant culture, so the
		/// dot separator written here is read back correctly.
		/// </summary>
		public static UKCoordinate ConvertToUKCoordinate(ACoordinate aCoordinate)
		{
			if (aCoordinate == null)
				return null;

			// Latitude and longitude travel as strings formatted with the invariant culture, so
			// the decimal separator is always a dot.
			var ukCoordinate = new UKCoordinate()
			{
				latitude = new UKDouble() { val = aCoordinate.Latitude.ToString(CultureInfo.InvariantCulture)},
				longitude = new UKDouble() { val = aCoordinate.Longitude.ToString(CultureInfo.InvariantCulture) },
			};

			return ukCoordinate;
		}

		public static UKOffset ConvertToUKOffset(AOffset aOffset)
		{
			if (aOffset == null)
				return null;

			var ukOffset = new UKOffset()
			{
				x = new UKInt() { val = aOffset.x },
				y = new UKInt() { val = aOffset.y },
			};

			return ukOffset;
		}

		/// <summary>
		/// Converts the size and offset through their own converters. Image views and labels are
		/// not converted: the UKImageView and UKLabel each one already holds is collected. Every
		/// list entry must therefore be an AImageView or an ALabel, or the cast throws
		/// InvalidCastException.
		/// </summary>
		public static UKMarkerIcon ConvertToUKMarkerIcon(AMarkerIcon aMarkerIcon)
		{
			if (aMarkerIcon == null)
				return null;

			var ukMarkerIcon = new UKMarkerIcon();
			ukMarkerIcon.size = ConvertToUKSize(aMarkerIcon.Size);
			ukMarkerIcon.offset = ConvertToUKOffset(aMarkerIcon.Offset);

			// A null list leaves imageViews unassigned, while an empty list gives an empty list,
			// so null and empty stay distinct.
			if (aMarkerIcon.ImageViews != null)
			{
				ukMarkerIcon.imageViews = new List<UKImageView>();
				for (var i = 0; i < aMarkerIcon.ImageViews.Count; ++i)
				{
					ukMarkerIcon.imageViews.Add(((AImageView)aMarkerIcon.ImageViews[i]).UKImageView);
				}
			}

			// Labels follow the same rule, and their order matches the source list.
			if (aMarkerIcon.Labels != null)
			{
				ukMarkerIcon.labels = new List<UKLabel>();
				for (var i = 0; i < aMarkerIcon.Labels.Count; ++i)
				{
					ukMarkerIcon.labels.Add(((ALabel)aMarkerIcon.Labels[i]).UKLabel);
				}
			}

			return ukMarkerIcon;
		}

		/// <summary>
		/// Reads the table view from the concrete ATableView instead of converting it. A null
		/// TableView leaves that field unset, and the offset is always passed through its
		/// converter, even when the result is null.
		/// </summary>
		public static UKMarkerInfoWindow ConvertToUKMarkerInfoWindow(AMarkerInfoWindow aMarkerInfoWindow)
		{
			if (aMarkerInfoWindow == null)
				return null;

			var ukMarkerInfoWindow = new UKMarkerInfoWindow();
			if (aMarkerInfoWindow.TableView != null)
			{
				ukMarkerInfoWindow.tableView = ((ATableView)aMarkerInfoWindow.TableView).UKTableView;
			}
			ukMarkerInfoWindow.offset = ConvertToUKOffset(aMarkerInfoWindow.Offset);

			return ukMarkerInfoWindow;
		}

		/// <summary>
		/// Builds a cell style from a tri-state background image plus labels and image views. These
		/// are collected the same way ConvertToUKMarkerIcon collects them, and a null list is left
		/// unassigned.
		/// </summary>
		public static UKTableViewCellStyle ConvertToUKTableViewCellStyle(ATableViewCellStyle cellStyle)
		{
			if (cellStyle == null)
				return null;

			var ukTableViewCellStyle = new UKTableViewCellStyle();
			ukTableViewCellStyle.backgroundImage = ConvertToUKTriStateImage(cellStyle.BackgroundImage);

			if (cellStyle.Labels != null)
			{
				ukTableViewCellStyle.labels = new List<UKLabel>();
				for (var i = 0; i < cellStyle.Labels.Count; ++i)
				{
					ukTableViewCellStyle.labels.Add(((ALabel)cellStyle.Labels[i]).UKLabel);
				}
			}

			if (cellStyle.ImageViews != null)
			{
				ukTableViewCellStyle.imageViews = new List<UKImageView>();
				for (var i = 0; i < cellStyle.ImageViews.Count; ++i)
				{
					ukTableViewCellStyle.imageViews.Add(((AImageView)cellStyle.ImageViews[i]).UKImageView);
				}
			}

			return ukTableViewCellStyle;
		}

		/// <summary>
		/// Wraps each text in its own UKString and converts each image in order. A null image entry
		/// becomes a null list entry, and a null text becomes a UKString whose val is null.
		/// </summary>
		public static UKTableViewCellData ConvertToUKTableViewCellData(ATableViewCellData cellData)
		{
			if (cellData == null)
				return null;

			var ukCellData = new UKTableViewCellData();
			if (cellData.Texts != null)
			{
				ukCellData.texts = new List<UKString>();
				for (var i = 0; i < cellData.Texts.Count; ++i)
				{
					ukCellData.texts.Add(new UKString() { val = cellData.Texts[i] });
				}
			}

			if (cellData.Images != null)
			{
				ukCellData.images = new List<UKImage>();
				for (var i = 0; i < cellData.Images.Count; ++i)
				{
					ukCellData.images.Add(ConvertToUKImage(cellData.Images[i]));
				}
			}

			return ukCellData;
		}

		public static ACoordinate ConvertToACoordinate(UKCoordinate ukCoordinate)
		{
			if (ukCoordinate == null)
				return null;

			return new ACoordinate(Convert.ToDouble(ukCoordinate.latitude.val, CultureInfo.InvariantCulture), Convert.ToDouble(ukCoordinate.longitude.val, CultureInfo.InvariantCulture));
		}

		/// <summary>
		/// Reads val out of each UKInt holder. A null x or y holder throws NullReferenceException
		/// instead of yielding null.
		/// </summary>
		public static APoint ConvertToAPoint(UKPoint ukPoint)
		{
			if (ukPoint == null)
				return null;

			return new APoint(ukPoint.x.val, ukPoint.y.val);
		}

		public static ASize ConvertToASize(UKSize ukSize)
		{
			if (ukSize == null)
				return null;

			return new ASize(ukSize.width.val, ukSize.height.val);
		}

		/// <summary>
		/// A null origin or size becomes a null part of the ARect, mirroring ConvertToUKRect.
		/// </summary>
		public static ARect ConvertToARect(UKRect ukRect)
		{
			if (ukRect == null)
				return null;

			return new ARect(ConvertToAPoint(ukRect.origin), ConvertToASize(ukRect.size));
		}

		public static AColor ConvertToAColor(UKColor ukColor)
		{
			if (ukColor == null)
				return null;

			return new AColor(ukColor.r.val, ukColor.g.val, ukColor.b.val, ukColor.a.val);
		}

		/// <summary>
		/// Either point may come back null if the matching UKPoint is null.
		/// </summary>
		public static ANinePatchConfig ConvertToANinePatchConfig(UKNinePatchConfig ukNinePatchConfig)
		{
			if (ukNinePatchConfig == null)
				return null;

			return new ANinePatchConfig(ConvertToAPoint(ukNinePatchConfig.p1), ConvertToAPoint(ukNinePatchConfig.p2));
		}

		/// <summary>
		/// Casts the stored integer back to AImageType; an unlisted number gives an unnamed enum
		/// value, not an error. The byte list passes through as the same instance, so this method
		/// and ConvertToUKImage carry an image's fields across unchanged in both directions.
		/// </summary>
		public static AImage ConvertToAImage(UKImage ukImage)
		{
			if (ukImage == null)
				return null;

			return new AImage((AImageType)ukImage.imageType, ukImage.filePath.val, ukImage.data, ukImage.url.val, ConvertToANinePatchConfig(ukImage.ninePatchConfig));
		}
	}
}
