// Stand-in for the Solribex.Framework.Aplicacao messaging framework, which no registry serves.
// It holds only the base records that the library's commands, queries and events derive from.
namespace Solribex.Framework.Aplicacao.Messaging;

/// <summary>A command answered by a TResult.</summary>
public abstract record Command<TResult>;

/// <summary>A query answered by a TResult.</summary>
public abstract record Query<TResult>;

/// <summary>An event that tells of something that happened.</summary>
public abstract record EventMessage;
