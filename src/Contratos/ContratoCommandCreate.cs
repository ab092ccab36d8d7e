/*
 * Command carrying a contract DTO to create, answered with a CommandResult wrapping a ContratoDto.
 */
using Solribex.Framework.Aplicacao.Messaging;

namespace Solribex.Cursos.Mensagem.Contratos;


public record ContratoCommandCreate(ContratoDto Dto) : Command<CommandResult<ContratoDto>>;
