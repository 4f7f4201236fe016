/// <summary>
/// Declares a view's load, unload and boolean-driven UI update operations.
/// </summary>
public interface ISampleAppUIView
{
	void LoadView();
	
	void UnLoadView();

    void UpdateUI(bool tf);
}
