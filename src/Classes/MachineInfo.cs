/*
 * Holds one machine entry's folder path, display strings, selection and visibility flags and a
 * Guid; FolderName derives a short folder name from Path.
 */
using System;

namespace MachineManager.Classes
{
	public class MachineInfo
	{
		private string path;

		private string name;

		private string label;

		private bool selected;

		private bool visible;

		private bool visibleInLoader;

		private Guid guid;

		/// <summary>
		/// Only when Path contains "c:" or "C:" is the text after the last backslash returned, so
		/// "C:\Data\M1" gives "M1"; any other path comes back whole, and a null Path throws.
		/// </summary>
		public string FolderName
		{
			get
			{
				if (Path.Contains("c:") || Path.Contains("C:"))
				{
					int num = Path.LastIndexOf("\\") + 1;
					return Path.Substring(num);
				}
				return Path;
			}
		}

		public string Path
		{
			get
			{
				return path;
			}
			set
			{
				path = value;
			}
		}

		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				name = value;
			}
		}

		public string Label
		{
			get
			{
				return label;
			}
			set
			{
				label = value;
			}
		}

		public bool Selected
		{
			get
			{
				return selected;
			}
			set
			{
				selected = value;
			}
		}

		public bool Visible
		{
			get
			{
				return visible;
			}
			set
			{
				visible = value;
			}
		}

		public bool VisibleInLoader
		{
			get
			{
				return visibleInLoader;
			}
			set
			{
				visibleInLoader = value;
			}
		}

		public Guid Guid
		{
			get
			{
				return guid;
			}
			set
			{
				guid = value;
			}
		}

		/// <summary>
		/// New entries start unselected and visible, while VisibleInLoader stays false and Guid
		/// empty until set.
		/// </summary>
		public MachineInfo()
		{
			Selected = false;
			Visible = true;
		}
	}
}
