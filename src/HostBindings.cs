// Host adaptation, not part of the original program: Mono's Windows Forms bindings follow only the
// "<Property>Changed" events of a data source, not INotifyPropertyChanged as .NET does, so the changes
// of the view models (MVVM Light ObservableObject) would not reach the bound controls under Mono.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

internal static class HostBindings
{
	/// <summary>
	/// Under Mono: re-reads the bindings to the source of the controls under wurzel whenever the
	/// source reports a changed property.
	/// </summary>
	internal static void FolgeÄnderungen(Control wurzel, INotifyPropertyChanged quelle)
	{
		if (Type.GetType("Mono.Runtime") == null)
			return;
		List<Binding> bindings = new List<Binding>();
		Sammle(wurzel, quelle, bindings);
		quelle.PropertyChanged += delegate (object sender, PropertyChangedEventArgs e)
		{
			foreach (Binding binding in bindings)
				if (binding.BindingMemberInfo.BindingField == e.PropertyName)
					binding.ReadValue();
		};
	}

	private static void Sammle(Control control, object quelle, List<Binding> bindings)
	{
		foreach (Binding binding in control.DataBindings)
			if (binding.DataSource == quelle)
				bindings.Add(binding);
		foreach (Control kind in control.Controls)
			Sammle(kind, quelle, bindings);
	}
}
