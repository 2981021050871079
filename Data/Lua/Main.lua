-- Lua.Main: the globals that the C# code calls (CSharpCallLuaFunctions.Init).

local LuaCallCSharp = CS.BELROREN.Lua.LuaCallCSharpFunctions
local Enum = CS.System.Enum
local MemoryStream = CS.System.IO.MemoryStream
local Model = CS.ProtoBuf.Meta.RuntimeTypeModel.Default
local Base128 = CS.ProtoBuf.PrefixStyle.Base128

-- The config tables by the C# name of their row type: rows (in file order) and the key of each row.
local configs = {}

-- The local table files that only Lua keeps (file under Install/Data, row type), and the server
-- table files that no C# loader takes (file name, row type): none so far.
local extraLocalConfigs = {}
local extraServerConfigs = {}

local function findType(name)
	return LuaCallCSharp.GetType(name) or LuaCallCSharp.GetType("BELROREN." .. name)
end

-- The row's key: the value of its protobuf field 1, the first column of every table.
local function keyOf(config, row)
	if config.keyMember == nil then
		local fields = Model:Add(config.type, true):GetFields()
		config.keyMember = fields.Length > 0 and fields[0].Member or false
	end
	return config.keyMember and config.keyMember:GetValue(row)
end

-- Decodes the rows of the named type from a table file's bytes (its header already skipped, as
-- ConfigLoader.LoadStream skips it), keeps them under that name, and adds them to the list.
function LoadConfigFromBuffer(buffer, configname, list, filetype)
	local t = findType(configname)
	if t == nil or buffer == nil then
		return nil
	end
	local config = { type = t, rows = {}, file = filetype }
	local stream = MemoryStream(buffer)
	-- A table of plain values (List<int>) is its values as repeated field 1, not rows with a length each.
	if t.IsPrimitive then
		local values = Model:Deserialize(stream, nil, t:MakeArrayType())
		for i = 0, values.Length - 1 do
			config.rows[#config.rows + 1] = values[i]
			if list ~= nil then
				list:Add(values[i])
			end
		end
		configs[configname] = config
		return config.rows
	end
	local row = Model:DeserializeWithLengthPrefix(stream, nil, t, Base128, 1)
	while row ~= nil do
		config.rows[#config.rows + 1] = row
		if list ~= nil then
			list:Add(row)
		end
		row = Model:DeserializeWithLengthPrefix(stream, nil, t, Base128, 1)
	end
	configs[configname] = config
	return config.rows
end

function LoadExtraLocalConfigs()
	local loaded = {}
	for file, configname in pairs(extraLocalConfigs) do
		loaded[configname] = LoadConfigFromBuffer(LuaCallCSharp.LoadClientConfigFile(file), configname, nil, nil)
	end
	return loaded
end

function LoadExtraServerConfig(filename)
	local configname = extraServerConfigs[filename]
	if configname == nil then
		return nil
	end
	return LoadConfigFromBuffer(LuaCallCSharp.LoadServerConfigFile(filename .. ".bin"), configname, nil, filename)
end

function LuaHashConfigToCS(configname, key)
	local config = configs[configname]
	if config == nil then
		return nil
	end
	for _, row in ipairs(config.rows) do
		if keyOf(config, row) == key then
			return row
		end
	end
	return nil
end

function LuaVectorConfigToCS(configname, index)
	local config = configs[configname]
	return config and config.rows[index + 1]
end

function LuaConfigsToDictionary(configname, dic)
	local config = configs[configname]
	if config ~= nil then
		for _, row in ipairs(config.rows) do
			dic:set_Item(keyOf(config, row), row)
		end
	end
end

-- The row as a Lua table of its protobuf members, by their C# names.
local function asTable(config, row)
	local t = {}
	local fields = Model:Add(config.type, true):GetFields()
	for i = 0, fields.Length - 1 do
		local member = fields[i].Member
		t[member.Name] = member:GetValue(row)
	end
	return t
end

-- A list of LuaTable takes the rows as Lua tables, any other list the rows themselves.
function LuaConfigsToList(configname, list)
	local config = configs[configname]
	if config ~= nil then
		local takesTables = list:GetType().Name == "LuaTableList"
		for _, row in ipairs(config.rows) do
			list:Add(takesTables and asTable(config, row) or row)
		end
	end
end

-- The window's Lua object answers the callbacks it defines.
local function callWindow(window, name, ...)
	local f = window and window[name]
	if f then
		return f(window, ...)
	end
end

function LuaWindowOnInit(window)
	callWindow(window, "OnInit")
end

function LuaWindowOnDestroy(window)
	callWindow(window, "OnDestroy")
end

function LuaWindowOnOpen(window, ...)
	callWindow(window, "OnOpen", ...)
end

function LuaWindowOnClose(window)
	callWindow(window, "OnClose")
end

function LuaWindowOnUpdate(window, time)
	return callWindow(window, "OnUpdate", time) ~= false
end

function LuaWindowOnRefresh(window)
	callWindow(window, "OnRefresh")
end

function LuaDelegate(luaObj, funcname, useparams, ...)
	local f = luaObj[funcname]
	if useparams then
		return f(luaObj, ...)
	end
	return f(luaObj)
end

function GetGameEnumName(enumName, value)
	local t = findType(enumName)
	return t and Enum.GetName(t, value) or tostring(value)
end

function DoLuaGc()
	collectgarbage("collect")
end
