// Stand-in for MvvmLightLibs, which is not served here.
using System;
using System.ComponentModel;
using System.Linq.Expressions;

namespace GalaSoft.MvvmLight
{
	public class ObservableObject : INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;

		protected void Set<T>(Expression<Func<T>> property, ref T field, T value)
		{
			// Unlike MvvmLight, this stub stores and raises even for an unchanged value.
			field = value;
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(((MemberExpression)property.Body).Member.Name));
		}
	}
}
