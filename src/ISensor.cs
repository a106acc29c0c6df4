/// <summary>
/// Turns the PSensor on or off and reads the distance it reports.
/// </summary>
public interface ISensor
{
    void EnablePSensor(bool isEnable);
    float GetDistanceWithPSensor();
}
