/*
 * Renders titled items as an HTML table of links and updates their selection when one of those
 * links is followed. Each href is the prefix plus the item's list index, and ToggleItem parses
 * that index back, so items must keep the order they had when the table was rendered. Selected
 * items get an extra row showing their description.
 */
using ImageSource = NORVOLIO.rlrlll;
using System;
using System.Collections.Generic;
using NORVOLIO.Drawing;

internal class SelectionList {

	public enum SelectionMode
	{
		Toggle, Single, Group
	}

	public class ListItem {

		public string Title;
		public string Description;
		public ImageSource Icon;
		public bool Selected;

		public ListItem(string title, string description) {
			this.Title = title;
			this.Description = description;
		}

	}

	private string prefix;
	private SelectionMode mode;
	private List<ListItem> items = new List<ListItem>();
	private ImageSource defaultIcon, selectedIcon;

	public SelectionList(string prefix, SelectionMode handlingType, ImageSource defaultIcon, ImageSource selectedIcon) {
		this.prefix = prefix;
		mode = handlingType;
		this.defaultIcon = defaultIcon;
		this.selectedIcon = selectedIcon;
	}

	public void AddItem(ListItem item) {
		items.Add(item);
	}

	/// <summary>
	/// Each row has a state icon cell, an optional item icon cell and a title cell, all sharing one
	/// href; the title cell appends width=90% to the shared style.
	/// </summary>
	public string ToHtml() {
		HtmlTable table = new HtmlTable();
		string sel = "style='vertical-align:middle; height: 24px'";
		for (int i = 0; i < items.Count; i++) {
			ListItem item = items[i];
			HtmlRow row = new HtmlRow();
			ImageSource stateIcon = item.Selected ? selectedIcon : defaultIcon;
			string tag = BuildHref(i);
			string stateImage = HtmlFormatting.ImageTag(false, stateIcon, 16);
			row.AddCell(new HtmlCell((HtmlString)$"<a href='{tag}'>{stateImage}</a>", sel));
			if (item.Icon != null) {
				string icon = HtmlFormatting.ImageTag(false, item.Icon, 16);
				row.AddCell(new HtmlCell((HtmlString)$"<a href='{tag}'>{icon}</a>", sel));
			}
			row.AddCell(new HtmlCell((HtmlString)$"<a href='{tag}' style='text-decoration:none;'>{item.Title}</a>", sel + " width=90%"));
			table.AddRow(row);
			// The blank first cell sits under the state icon, and colspan=2 stretches the
			// description under both the icon and title columns when an icon cell exists.
			if (item.Selected) {
				row = new HtmlRow();
				row.AddCell(new HtmlCell((HtmlString)"", null));
				System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
				if (item.Icon != null) {
					stringBuilder.Append("colspan=2 ");
				}
				stringBuilder.Append("class='smallinfo' ");
				row.AddCell(new HtmlCell((HtmlString)item.Description, stringBuilder.ToString()));
				table.AddRow(row);
			}
		}
		return table.ToHtml();
	}

	public bool ToggleItem(string hrefValue) {
		int? indexOf = ParseIndex(hrefValue);
		// Unparsable or out-of-range hrefs return false with no change; the range check also
		// rejects negative numbers that int.TryParse accepts.
		if (indexOf.HasValue && indexOf >= 0 && indexOf < items.Count) {
			switch (mode) {
				case SelectionMode.Toggle:
					items[indexOf.Value].Selected = !items[indexOf.Value].Selected;
					break;
				// Single and Group run the same loop: the clicked item flips and every other item
				// is cleared, so clicking the already selected item leaves none selected.
				case SelectionMode.Single:
					for (int i = 0; i < items.Count; i++)
						items[i].Selected = i == indexOf.Value ? !items[i].Selected : false;
					break;
				case SelectionMode.Group:
					for (int i = 0; i < items.Count; i++) {
						items[i].Selected = i == indexOf.Value ? !items[i].Selected : false;
					}
					break;
			}
			return true;
		}
		return false;
	}

	private int? ParseIndex(string hrefValue) {
		// With prefix "item", "item3" yields 3 and "itemx" yields null.
		if (hrefValue.StartsWith(prefix) && int.TryParse(hrefValue.Substring(prefix.Length), out var result))
			return result;
		return null;
	}

	private string BuildHref(int index) {
		System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
		stringBuilder.Append(prefix);
		stringBuilder.Append(index.ToString());
		return stringBuilder.ToString();
	}
}
