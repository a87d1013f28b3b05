namespace GARBEVEX
{
	/// <summary>
	/// None is last with value 3, so default(SensorGroups) is Piezo rather than None.
	/// </summary>
	public enum SensorGroups
	{
		Piezo,
		Capacitive,
		Inductive,
		None
	}

	/// <summary>
	/// BOTH is its own value 2, not LOOP_TEST and INPUT_SIMULATION_ACTIVE combined with OR.
	/// </summary>
	public enum SimulationType
	{
		INPUT_SIMULATION_ACTIVE,
		LOOP_TEST,
		BOTH,
		NONE,
		CurrentOutputOnly
	}
}
