/*
 * Create and update commands each carry an AulaDto and expect a CommandResult wrapping an AulaDto.
 */
using Solribex.Framework.Aplicacao;
using Solribex.Framework.Aplicacao.Messaging;

namespace Solribex.Cursos.Mensagem.Aulas;

public record AulaCommandCreate(AulaDto Dto) : Command<CommandResult<AulaDto>>;
public record AulaCommandUpdate(AulaDto Dto) : Command<CommandResult<AulaDto>>;
