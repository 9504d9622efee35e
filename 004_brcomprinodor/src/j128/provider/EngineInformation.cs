namespace br.com.prinodor.j128.provider
{
	/// <summary>
	/// One engine a StructuredProvider offers: its engine type, the class that implements it and
	/// the names (standard name, aliases, OIDs) it answers to. Listeners hear of changes.
	/// </summary>
	public interface EngineInformation
	{
		br.com.prinodor.jca.EngineType getEngineType();

		EngineNameSpec getNameSpec();

		java.lang.Class getEngineClass();

		/// <summary>Whether the engine can be used now; an inactive engine is left out of the provider's properties.</summary>
		bool isActive();

		void addValueChangeListener(ValueChangeListener listener);

		void removeValueChangeListener(ValueChangeListener listener);

		void toString(java.lang.StringBuffer sb, string tab);
	}

	/// <summary>The name, version and description a StructuredProvider is registered with.</summary>
	public interface ProviderInformation
	{
		string getProviderName();

		double getProviderVersion();

		string getProviderDescription();

		void toString(java.lang.StringBuffer sb, string tab);
	}

	/// <summary>Told when a watched value (an engine, a name spec, a type map) has changed.</summary>
	public interface ValueChangeListener
	{
		void valueChanged();
	}
}
