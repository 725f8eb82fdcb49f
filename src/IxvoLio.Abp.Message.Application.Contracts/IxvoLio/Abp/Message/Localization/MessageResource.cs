/*
 * Empty marker type that the contracts module registers as a localization resource.
 */
namespace IxvoLio.Abp.Message.Localization;

public class MessageResource;
