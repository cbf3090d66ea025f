/*
 * Marker interface with no members; AiAgentProxy accepts only messages of this type.
 */
namespace AiAgentProxy.Messages;

public interface IAiAgentProxyMessage;
