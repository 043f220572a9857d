/// <summary>
/// Supplies a rotator section as a string.
/// </summary>
interface IRotatorSectionProvider
{
    string GetRotatorSection();
}
