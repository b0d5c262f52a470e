/// <summary>
/// Names three terrain feature kinds, marked serializable for field serialization.
/// </summary>
[System.Serializable]
public enum FeatureType {
    Mountains,
    Hills,
    Plateaus,
}
