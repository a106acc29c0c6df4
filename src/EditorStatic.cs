/*
 * Keeps three tables for the book being played, each keyed by id: characters, players and clothes.
 * InitBook clears all three and fills them from JSON files in a local book folder. Each FormServer
 * method clears and rebuilds only its own table from a protobuf list, copying the fields into the
 * local row classes. The GetWithId lookups return null for an unknown id. Each table keeps
 * whatever its last load put there, so loading only server characters leaves the players and
 * clothes of an earlier book in place.
 */
using System.Collections.Generic;
using System.IO;
using Google.Protobuf.Collections;
using Newtonsoft.Json;
using UnityEngine;

/// <summary>
/// Character, player (costumed character) and clothes tables of the book being played. A server
/// book fills them from the read-book reply; a local test book reads them from its folder.
/// </summary>
public class EditorStatic : Singleton<EditorStatic>
{
    /// <summary>
    /// The local book's folder name, which LoadTable also uses as the file name suffix. The server
    /// loaders do not change it.
    /// </summary>
    private string curBookFolder = string.Empty;

    private Dictionary<int, SACharacter> characterMap = new Dictionary<int, SACharacter>();
    private Dictionary<int, SAPlayer> playerMap = new Dictionary<int, SAPlayer>();
    private Dictionary<int, SAClothes> clothesMap = new Dictionary<int, SAClothes>();

    /// <summary>
    /// Clears the tables and loads a local book's tables from books/&lt;folder&gt;/, named like the
    /// book's other files: character_&lt;folder&gt;.json, player_&lt;folder&gt;.json and
    /// clothes_&lt;folder&gt;.json, each a JSON list of rows. A missing file leaves its table empty.
    /// </summary>
    public void InitBook(string folderName)
    {
        // A null folder is treated as empty, which clears the tables and loads nothing.
        curBookFolder = folderName ?? string.Empty;
        characterMap.Clear();
        playerMap.Clear();
        clothesMap.Clear();
        if (string.IsNullOrEmpty(curBookFolder))
        {
            return;
        }

        string bookFolder = Path.Combine(BookNode.BooksRootFolder, curBookFolder);
        List<SACharacter> characters = LoadTable<SACharacter>(bookFolder, "character");
        for (int i = 0; i < characters.Count; i++)
        {
            // The indexer is used instead of Add, so a repeated id keeps the last row instead of
            // throwing.
            characterMap[characters[i].characterId] = characters[i];
        }
        List<SAPlayer> players = LoadTable<SAPlayer>(bookFolder, "player");
        for (int i = 0; i < players.Count; i++)
        {
            playerMap[players[i].id] = players[i];
        }
        List<SAClothes> clothes = LoadTable<SAClothes>(bookFolder, "clothes");
        for (int i = 0; i < clothes.Count; i++)
        {
            clothesMap[clothes[i].id] = clothes[i];
        }
    }

    public void InitChapterFormServer(RepeatedField<PB.SACharacter> list)
    {
        // Only the character table is cleared here; players and clothes keep their rows until
        // their own loaders run.
        characterMap.Clear();
        if (list == null)
        {
            return;
        }
        foreach (PB.SACharacter item in list)
        {
            SACharacter character = new SACharacter();
            character.characterId = item.CharacterId;
            character.characterName = item.CharacterName;
            // The bool flags are stored as ints, so true becomes 1 and false becomes 0.
            character.isActor = item.IsActor ? 1 : 0;
            character.firstType = item.FirstType;
            character.secondType = item.SecondType;
            character.isMobile = item.IsMobile ? 1 : 0;
            character.introduction = item.Introduction;
            character.thum = item.Thumbnail;
            character.relationshipMin = item.RelationshipMin;
            character.relationshipMax = item.RelationshipMax;
            character.reality = item.Reality;
            character.rankClothID = item.RankClothId;
            character.expression = item.Expression;
            characterMap[character.characterId] = character;
        }
    }

    public void InitPlayerFormServer(RepeatedField<PB.SAPlayer> list)
    {
        playerMap.Clear();
        if (list == null)
        {
            return;
        }
        foreach (PB.SAPlayer item in list)
        {
            SAPlayer player = new SAPlayer();
            player.id = item.PlayerId;
            player.name = item.Name;
            player.clothesId = item.ClothesId;
            // The protobuf field Character holds the character id of the player.
            player.characterId = item.Character;
            player.expression = item.Expression;
            player.txtInEditor = item.TxtInEditor;
            player.thum = item.Thumbnail;
            playerMap[player.id] = player;
        }
    }

    public void InitClothesFormServer(RepeatedField<PB.SAClothes> list)
    {
        clothesMap.Clear();
        if (list == null)
        {
            return;
        }
        foreach (PB.SAClothes item in list)
        {
            SAClothes clothes = new SAClothes();
            clothes.id = item.ClothesId;
            clothes.characterId = item.CharacterId;
            clothes.thum = item.Thumbnail;
            clothes.backPic = item.BackPic;
            clothes.chipPerfab = item.ChipPrefab;
            clothes.unlockTips = item.UnlockTips;
            clothes.asset = item.Asset;
            clothes.type = item.Type;
            clothes.isVersionNew = item.IsVersionNew;
            clothes.wallPic = item.WallPic;
            clothes.isShow = item.IsShow;
            // The clothes' AwardList is kept as specialList.
            clothes.specialList = item.AwardList;
            clothesMap[clothes.id] = clothes;
        }
    }

    /// <summary>
    /// Null when the book has no such character.
    /// </summary>
    public SACharacter GetCharacterWithId(int characterId)
    {
        SACharacter character = null;
        // On a miss, TryGetValue leaves character null.
        characterMap.TryGetValue(characterId, out character);
        return character;
    }

    public SAPlayer GetPlayerWithId(int playerId)
    {
        SAPlayer player = null;
        playerMap.TryGetValue(playerId, out player);
        return player;
    }

    public SAClothes GetClothesWithId(int clothesId)
    {
        SAClothes clothes = null;
        clothesMap.TryGetValue(clothesId, out clothes);
        return clothes;
    }

    private List<T> LoadTable<T>(string bookFolder, string tableName)
    {
        // For example, folder "b1" and table "player" give "<books root>/b1/player_b1.json".
        string path = string.Format("{0}/{1}_{2}.json", bookFolder, tableName, curBookFolder);
        if (!File.Exists(path))
        {
            Debug.LogWarning(string.Format("EditorStatic: no {0} table for book {1} ({2})", tableName, curBookFolder, path));
            return new List<T>();
        }
        // A file holding JSON null gives a null list, which is replaced by an empty one. Malformed
        // JSON throws out of InitBook after the tables are cleared, keeping any tables loaded
        // before it.
        List<T> rows = JsonConvert.DeserializeObject<List<T>>(File.ReadAllText(path));
        return rows ?? new List<T>();
    }
}
