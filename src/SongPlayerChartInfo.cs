/*
 * Holds a player's chart entry in a struct whose values are read-only from outside, and shows it
 * as a row of name, score and head icon.
 */
using BELROREN;


public struct SongPlayerChartData
{
    public SongPlayerChartData(uint id, string name, int score)
        : this()
    {
        ID = id;
        Name = name;
        Score = score;
    }

    public string Name { get; private set; }
    public int Score { get; private set; }
    public uint ID { get; private set; }
}

public class SongPlayerChartInfo : LuaBehaviour
{
    public UILabel nameLabel;
    public UILabel scoreLabel;
    public UITexture headTexture;
    public SongPlayerChartData Data { get; private set; }

    public void SetData(SongPlayerChartData data)
    {
        Data = data;

        nameLabel.text = Data.Name;
        scoreLabel.text = Data.Score.ToString();
        RoleData.GetHeadIcon((int)Data.ID, headTexture, 2, null, null);
    }
}
