/*
 * Calendar-day model for WPF binding in which plan visibility, level and background notify bound
 * views when set, while the counts, flags, date and task lists are plain properties. Date and
 * ShowTime read and write DateTime, so all three are one value. Shared highlight colours are
 * static and are set once by the static constructor before the type is first used.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using GalaSoft.MvvmLight;
using KingOfWordMemory.Common;
using KingOfWordMemory.Domain.Enum;
using KingOfWordMemory.Tool;

namespace KingOfWordMemory.Domain.Entity
{
	public class CalenderDayInfo : ObservableObject
	{
		/// <summary>
		/// These three colours are public mutable statics shared by every instance, so assigning
		/// one changes it for all days.
		/// </summary>
		public static Color NormalHighLightBackgroundBrush;

		public static Color ImportantHighLightBackgroundBrush;

		public static Color StopHighLightBackgroundBrush;

		private Visibility _PlanInfoVisibility;

		private string _PlanLevel;

		private Color _PlanInfoBackground;

		public Visibility PlanInfoVisibility
		{
			get
			{
				return _PlanInfoVisibility;
			}
			set
			{
				_PlanInfoVisibility = value;
				// The string must match the property name or bound views will not refresh, and the
				// compiler does not check it.
				RaisePropertyChanged("PlanInfoVisibility");
			}
		}

		public string PlanLevel
		{
			get
			{
				return _PlanLevel;
			}
			set
			{
				_PlanLevel = value;
				RaisePropertyChanged("PlanLevel");
			}
		}

		public Color PlanInfoBackground
		{
			get
			{
				return _PlanInfoBackground;
			}
			set
			{
				_PlanInfoBackground = value;
				RaisePropertyChanged("PlanInfoBackground");
			}
		}

		/// <summary>
		/// The auto-properties from here on raise no change notification, so bound views do not see
		/// later updates to them.
		/// </summary>
		public int WordCount
		{
			get;
			set;
		}

		public int PlanCount
		{
			get;
			set;
		}

		public DateTime DateTime
		{
			get;
			set;
		}

		public bool IsExpired
		{
			get;
			set;
		}

		public int RepetitionCount
		{
			get;
			set;
		}

		public int NewCount
		{
			get;
			set;
		}

		#region 日历任务（UserHistoryBiz.CalculateCalenderDayInfo、CalenderDayInfoContainer）
		public CalenderDayInfo()
		{
		}

		public CalenderDayInfo(DateTime dateTime)
		{
			DateTime = dateTime;
		}

		/// <summary>
		/// 日期，即 DateTime
		/// </summary>
		public DateTime Date
		{
			get
			{
				return DateTime;
			}
			// Writing Date or ShowTime changes DateTime, and so changes all three.
			set
			{
				DateTime = value;
			}
		}

		/// <summary>
		/// 日历格子显示的日期，即 DateTime
		/// </summary>
		public DateTime ShowTime
		{
			get
			{
				return DateTime;
			}
			set
			{
				DateTime = value;
			}
		}

		/// <summary>
		/// No constructor fills the task lists, so each one is null until it is assigned.
		/// </summary>
		public List<WordLine> UncompleteTasks
		{
			get;
			set;
		}

		public List<WordLine> ScheduleTasks
		{
			get;
			set;
		}

		public List<WordLine> FinishedTasks
		{
			get;
			set;
		}

		public List<WordLine> ArrangedTasks
		{
			get;
			set;
		}

		public ECalenderDayState CalenderDayState
		{
			get;
			set;
		}
		#endregion

		static CalenderDayInfo()
		{
			CalenderDayInfo.NormalHighLightBackgroundBrush = "#d9f7be".ToColor();
			// FromRgb makes fully opaque colours, with alpha set to 255.
			CalenderDayInfo.ImportantHighLightBackgroundBrush = Color.FromRgb(0x9, 0xa2, 0xf2);
			CalenderDayInfo.StopHighLightBackgroundBrush = Color.FromRgb(0xae, 0xad, 0xad);
		}
	}
}
