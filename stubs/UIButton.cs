// Stands in for the EZ GUI button.
using System;

public interface IUIObject {
}

public class UIButton : IUIObject {
	public object Data;
	Action<IUIObject> handler;
	public void SetValueChangedDelegate(Action<IUIObject> del) { handler = del; }
	public void Tap() { handler(this); }
}
