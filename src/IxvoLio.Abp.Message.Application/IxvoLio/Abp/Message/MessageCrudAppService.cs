/*
 * In-memory CRUD base keyed by Id. Create stores a blank DTO, sets its Id property by reflection,
 * then reuses Update, which copies each public TInput property from the input onto the stored DTO.
 */
using System.Collections.Concurrent;
using Volo.Abp.Application.Dtos;

namespace IxvoLio.Abp.Message;

public abstract class MessageCrudAppService<TDto, TListDto, TInput> where TDto : TInput, new()
{
    protected readonly ConcurrentDictionary<Guid, TDto> Items = new();

    public Task<TDto> GetAsync(Guid id)
    {
        // An unknown id throws KeyNotFoundException, both here and in Update.
        return Task.FromResult(Items[id]);
    }

    public Task<PagedResultDto<TDto>> GetListAsync(TListDto input)
    {
        // The input is ignored: all items come back, and TotalCount equals their number.
        return Task.FromResult(new PagedResultDto<TDto>(Items.Count, Items.Values.ToList()));
    }

    public Task<TDto> CreateAsync(TInput input)
    {
        var id = Guid.NewGuid();
        typeof(TDto).GetProperty("Id")!.SetValue(Items[id] = new TDto(), id);
        return UpdateAsync(id, input);
    }

    public Task<TDto> UpdateAsync(Guid id, TInput input)
    {
        var dto = Items[id];
        foreach (var property in typeof(TInput).GetProperties())
        {
            property.SetValue(dto, property.GetValue(input));
        }
        return Task.FromResult(dto);
    }

    public Task DeleteAsync(Guid id)
    {
        Items.TryRemove(id, out _);
        return Task.CompletedTask;
    }
}
