/*
 * Event messages announcing that an aluno was created, updated or deleted, each carrying its
 * AlunoDto.
 */
using Solribex.Framework.Aplicacao.Messaging;


namespace Solribex.Cursos.Mensagem.Alunos;


public record EventoAlunoCriado(AlunoDto Aluno) :EventMessage;

public record EventoAlunoAtualizado(AlunoDto Aluno) : EventMessage;

public record EventoAlunoExcluido(AlunoDto Aluno) : EventMessage;
