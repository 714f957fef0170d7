using System;
using System.IO;
using System.Net.Sockets;
using UnityEngine;

/// <summary>
/// The tower's requests to the game server. Each Send* writes one packet over the client's TCP
/// connection: the length of the rest (int32), the MAIN_G_ code (int32), the SUB_G_ code (int32),
/// then each argument as an int64, all little-endian. The server's address is the setting
/// TOWER_GAME_SERVER ("host:port"), by default this machine.
/// </summary>
public class TowerNetMsg : MonoBehaviour
{
    public static TowerNetMsg Instance = null;

    private static TcpClient m_client = null;

    public static string ServerAddress
    {
        get { return Environment.GetEnvironmentVariable("TOWER_GAME_SERVER") ?? "127.0.0.1:9400"; }
    }

    void Awake()
    {
        Instance = this;
    }

    public static void SendEnterArea(int iArea, int iFloorLow, int iFloorHigh)
    {
        SendTower(CMD_GAME.SUB_G_ELEMENT_TOWER_SCENCE_APPLY, iArea, iFloorLow, iFloorHigh);
    }

    public static void SendOccupySlot(int iAreaID, int iCPID, int iSlotID, int iType)
    {
        SendTower(CMD_GAME.SUB_G_ELEMENT_TOWER_OCCUPY_APPLY, iAreaID, iCPID, iSlotID, iType);
    }

    public static void SendGiveupSlot(int iAreaID, int iCPID, int iSlotID)
    {
        SendTower(CMD_GAME.SUB_G_ELEMENT_TOWER_FLOOR_GIVEUP_APPLY, iAreaID, iCPID, iSlotID);
    }

    public static void SendHelpSlot(int iAreaID, int iCPID, uint dwUser, int iSlotID)
    {
        SendTower(CMD_GAME.SUB_G_ELEMENT_TOWER_HELP_APPLY, iAreaID, iCPID, dwUser, iSlotID);
    }

    public static void SendTowerLookFight(int iCPID, int iIndex)
    {
        SendTower(CMD_GAME.SUB_G_TOWER_LOOK_FIGHT, iCPID, iIndex);
    }

    public static void SendPassCheckpoint(int iCPID)
    {
        SendTower(CMD_GAME.SUB_G_TOWER_PASS_APPLY, iCPID);
    }

    public static void SendRaidsCheckpoint(int iStartCPID, int iEndCPID)
    {
        SendTower(CMD_GAME.SUB_G_TOWER_RAIDS, iStartCPID, iEndCPID);
    }

    public static void SendUseTreasure(int iCPID, int iTreasureID, int iUseType)
    {
        SendTower(CMD_GAME.SUB_G_TOWER_USE_TREASURE, iCPID, iTreasureID, iUseType);
    }

    public static void SendTreasureGiveup(int iCPID, int iTreasureID)
    {
        SendTower(CMD_GAME.SUB_G_TOWER_TREASURE_ABANDON, iCPID, iTreasureID);
    }

    public static void SendSlotAwardApply(int iCPID, int iSlot)
    {
        SendTower(CMD_GAME.SUB_G_TOWER_SLOTAWARD_GET, iCPID, iSlot);
    }

    /// <summary>
    /// The count, then each message's time and type.
    /// </summary>
    public static void SendTowerMsgRead(long[] iTime, int[] iType)
    {
        long[] args = new long[1 + iTime.Length * 2];
        args[0] = iTime.Length;
        for (int i = 0; i < iTime.Length; i++)
        {
            args[1 + i * 2] = iTime[i];
            args[2 + i * 2] = iType[i];
        }
        SendTower(CMD_GAME.SUB_G_TOWER_MSG_READ, args);
    }

    /// <summary>
    /// The confirm callback of HelpApply's box: asks the slot's owner to be a friend.
    /// </summary>
    void SendAddFriend(ElemTowerUserInfo eTUI)
    {
        Send(CMD_GAME.MAIN_G_FRIEND_EVENT, CMD_GAME.SUB_G_FRIEND_REQUEST, eTUI.dwUser);
    }

    private static void SendTower(CMD_GAME sub, params long[] args)
    {
        Send(CMD_GAME.MAIN_G_ELEMENT_TOWER, sub, args);
    }

    /// <summary>
    /// Connects on the first packet. A packet that cannot be sent is logged and dropped, and the
    /// next one connects again.
    /// </summary>
    public static void Send(CMD_GAME main, CMD_GAME sub, params long[] args)
    {
        MemoryStream ms = new MemoryStream();
        BinaryWriter bw = new BinaryWriter(ms);
        bw.Write(8 + args.Length * 8);
        bw.Write((int)main);
        bw.Write((int)sub);
        foreach (long arg in args)
        {
            bw.Write(arg);
        }

        try
        {
            if (m_client == null)
            {
                string[] address = ServerAddress.Split(':');
                m_client = new TcpClient(address[0], int.Parse(address[1]));
            }
            m_client.GetStream().Write(ms.ToArray());
        }
        catch (Exception e)
        {
            Debug.LogError("send " + sub + " failed: " + e.Message);
            if (m_client != null)
            {
                m_client.Close();
                m_client = null;
            }
        }
    }
}
