/*
 * Immutable command records whose handlers reply with a CommandResult wrapping an AulaDto; the
 * delete command carries only an Id, and the other four pair an AulaDto with an Alunos.AlunoDto.
 */
using Solribex.Framework.Aplicacao.Messaging;

namespace Solribex.Cursos.Mensagem.Aulas;

public record AulaCommandDelete(int Id) : Command<CommandResult<AulaDto>>;

/// <summary>
/// Both DTOs travel whole here, not just their ids.
/// </summary>
public record AulaCommandAgendarParticipacao(AulaDto AulaDto, Alunos.AlunoDto AlunoDto) : Command<CommandResult<AulaDto>>;

public record AulaCommandCancelarParticipacao(AulaDto AulaDto, Alunos.AlunoDto AlunoDto) : Command<CommandResult<AulaDto>>;

public record AulaCommandMarcarPresenca(AulaDto AulaDto, Alunos.AlunoDto AlunoDto) : Command<CommandResult<AulaDto>>;

public record AulaCommandMarcarAusencia(AulaDto AulaDto, Alunos.AlunoDto AlunoDto) : Command<CommandResult<AulaDto>>;
