/*
 * Builds an Item from the proto item and queues it as a prompt of the packet's type. The item
 * prompt guide is started on the first prompts only.
 */
using UnityEngine;
using Games.Item;
using Games.GlobeDefine;
using ProtoBuf;

public class GC_SHOW_ITEMPROMPT_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_SHOW_ITEMPROMPT packet)
    {
        Item item = new Item();
        ItemTool.BuildFromProtoItem(ref item, packet.Item);
        // PromptType is cast straight to the enum, so the server's value must match a PromptType
        // member.
        ItemPromptController.AddItemPrompt(item, (ItemPromptController.PromptType)packet.PromptType);

        // The guide starts only while the counter is below 2, so only the first two prompts start
        // it; the counter goes up once per start.
        if (PlayerPreferenceData.ItemPromptNewGuideCount < 2)
        {
            NewGuide.StartNewGuide(GUIDE_TYPE.TYPE_ITEMPROMPT, 1);
            PlayerPreferenceData.ItemPromptNewGuideCount++;
        }
    }
}
